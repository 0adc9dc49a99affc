/*
 * Lists the twenty-one ZalvetroUserInfo property names in declaration order, implicitly numbered
 * from Id = 0 to UserMoney = 20.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum ZalvetroUserInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		Address,
		LinkMen,
		LinkTel,
		LinkMobile,
		Fax,
		PostNum,
		Url,
		Introduce,
		Mo_Admin,
		IsAuditing,
		RegistTime,
		Click,
		Logo,
		IsFaithUser,
		Area,
		IsDiamondUser,
		UserMoney
	}
}
