/*
 * Twenty-one field names for a school branch, numbered 0 to 20, with IsDiamondUser 18, UserMoney
 * 19 and MoAdmin 20.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum SchoolBranchInfoFields
	{
		Id,
		Province,
		City,
		SchoolName,
		Address,
		LinkMen,
		LinkTel,
		LinkMobile,
		PostNum,
		Url,
		Emai,
		Fax,
		Intro,
		Speciality,
		Click,
		Logo,
		RegistTime,
		IsFaithUser,
		IsDiamondUser,
		UserMoney,
		MoAdmin
	}
}
