/*
 * Order mirrors CfjgUserInfo's properties: Id 0, Mo_Admin 12, UserMoney 21. Inserting a member
 * shifts every later value.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum CfjgUserInfoFields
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
		IsFaithUser,
		Area,
		UnionNum,
		IsDiamondUser,
		UserMoney
	}
}
