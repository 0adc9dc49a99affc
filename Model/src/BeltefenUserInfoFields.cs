/*
 * Field names for a Beltefen user record: seventeen members, numbered 0 to 16 in declaration
 * order, with Id at 0.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum BeltefenUserInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		LinkMen,
		LinkTel,
		LinkMobile,
		Address,
		Introduce,
		Mo_Admin,
		PostNum,
		Fax,
		IsAuditing,
		RegistTime,
		Click,
		Logo,
		IsFaithUser
	}
}
