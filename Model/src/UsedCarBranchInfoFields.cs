/*
 * Nineteen field names for a used car branch, numbered 0 to 18, with IsDiamondUser 16, UserMoney
 * 17 and Area 18.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum UsedCarBranchInfoFields
	{
		Id,
		BranchName,
		Introduce,
		Province,
		City,
		LinkMen,
		LinkTel,
		Fax,
		Mobile,
		Address,
		PostNum,
		MoAdmin,
		Logo,
		Click,
		IsFaithUser,
		IsAuditing,
		IsDiamondUser,
		UserMoney,
		Area
	}
}
