/*
 * Field names for an Sq_rizhipinglun record; Rizhi 2, Cheyou 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_rizhipinglunFields
	{
		Id,
		Rzplcontent,
		Rizhi,
		Cheyou,
		Rzpldata
	}
}
