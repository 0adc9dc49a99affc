/*
 * Serializable enum of sixteen fields numbered 0 to 15 by position; IsFaithUser, the last, is 15.
 */
using System;

namespace Model
{
	[Serializable]
	public enum MidalioUserInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		Address,
		Fax,
		LinkTel,
		LinkMobile,
		Url,
		Introduce,
		Mo_Admin,
		IsAuditing,
		RegistTime,
		Click,
		Logo,
		IsFaithUser
	}
}
