/*
 * Lists fourteen field names valued 0 through 13 in declared order; inserting one shifts all later
 * values.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum SydaniaUserInfoFields
	{
		Id,
		Province,
		City,
		Mo_Admin,
		Area,
		Xingming,
		Sex,
		Dizhi,
		Lxfs,
		Age,
		Nickname,
		Xingxianglogo,
		Bozhujiyu,
		Blogclick
	}
}
