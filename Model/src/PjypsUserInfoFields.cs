/*
 * Eighteen field names for a Pjyps user, numbered 0 to 17, ending with Click 16 and IsFaithUser
 * 17.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum PjypsUserInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		Address,
		LinkMen,
		Url,
		FaxNum,
		Tel,
		Mobile,
		PostNum,
		Introduce,
		Mo_Admin,
		Logo,
		IsAuditing,
		RegistTime,
		Click,
		IsFaithUser
	}
}
