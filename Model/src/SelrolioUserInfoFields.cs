using System;

namespace Model
{
	/// <summary>
	/// Type is named Selrolio although the file is named Zlaf; references use the type name.
	/// </summary>
	[Serializable]
	public enum SelrolioUserInfoFields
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
		Introduce,
		Mo_Admin,
		IsAuditing,
		RegistTime,
		Click,
		Logo,
		IsFaithUser
	}
}
