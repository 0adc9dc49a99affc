/*
 * Ten field names for a Dbjg user, from Id 0 to RegistTime 9.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dbjg_UserInfoFields
	{
		Id,
		BranchName,
		LinkMen,
		LinkType,
		Mo_Admin,
		Province,
		City,
		Address,
		IsFaithUser,
		RegistTime
	}
}
