/*
 * Field names for an Sq_club record; Cheyou 2, Clubdata 6.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_clubFields
	{
		Id,
		Clubtitle,
		Cheyou,
		Clubclick,
		Province,
		City,
		Clubdata
	}
}
