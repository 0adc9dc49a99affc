/*
 * Twenty-two field names for an Fs user, numbered 0 to 21, from Id through IsDiamondUser 19, Area
 * 20 and UserMoney 21.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum FsUserInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		Address,
		Brand,
		LinkMen,
		LinkTel,
		LinkMobile,
		Fax,
		Url,
		Introduce,
		Mo_Admin,
		PostNum,
		IsAuditing,
		RegistTime,
		Click,
		Logo,
		IsFaithUser,
		IsDiamondUser,
		Area,
		UserMoney
	}
}
