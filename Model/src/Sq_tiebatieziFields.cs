/*
 * Field names for an Sq_tiebatiezi record; Tieba 3, Cheyou 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_tiebatieziFields
	{
		Id,
		Tbtzcontent,
		Tiebazhuti,
		Tieba,
		Cheyou,
		Tiezidata
	}
}
