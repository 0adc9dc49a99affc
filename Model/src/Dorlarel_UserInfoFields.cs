/*
 * Field names for a Dorlarel user; UserNum is last at 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_UserInfoFields
	{
		Id,
		LoginName,
		LoginPass,
		Email,
		UserNum
	}
}
