/*
 * Field names for a user: Id 0 through UserType 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum UserInfoFields
	{
		Id,
		LoginName,
		LoginPass,
		UserType
	}
}
