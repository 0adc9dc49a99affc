/*
 * Field names for an Sq_tieba record; Cheyou 3, Tiebadata 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_tiebaFields
	{
		Id,
		Tiebaname,
		Tiebaclick,
		Cheyou,
		Tiebadata
	}
}
