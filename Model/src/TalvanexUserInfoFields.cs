/*
 * Names the sixteen TalvanexUserInfo properties in declaration order, with implicit values running
 * from Id = 0 to MoAdmin = 15.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum TalvanexUserInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		Adress,
		LinkMan,
		LinkTel,
		LinkMobile,
		Fax,
		PostNum,
		Introduct,
		Logo,
		Click,
		IsFaithUser,
		IsAuditing,
		MoAdmin
	}
}
