/*
 * Field names for an Sq_tiebazhuti record; Tieba 3, Cheyou 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_tiebazhutiFields
	{
		Id,
		Tbzttitle,
		Tbztcontent,
		Tieba,
		Cheyou,
		Tbztclick,
		Zhutidata
	}
}
