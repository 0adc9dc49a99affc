/*
 * Field names for an Sq_rizhi record; Rizhifenlei 4, Cheyou 5.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_rizhiFields
	{
		Id,
		Rizhiname,
		Rizhicontent,
		Rizhiclick,
		Rizhifenlei,
		Cheyou,
		Rizhidata
	}
}
