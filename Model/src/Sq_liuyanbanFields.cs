/*
 * Field names for an Sq_liuyanban record; Cheyou 1, Liuyancheyou 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_liuyanbanFields
	{
		Id,
		Cheyou,
		Lybcontent,
		Liuyancheyou,
		Liuyandata
	}
}
