/*
 * Field names for a system admin: Id 0, LoginName 1, LoginPass 2.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sys_AdminInfoFields
	{
		Id,
		LoginName,
		LoginPass
	}
}
