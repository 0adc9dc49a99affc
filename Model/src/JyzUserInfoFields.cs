/*
 * Eleven field names for a Jyz user, numbered 0 to 10, ending with IsFaithUser.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum JyzUserInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		Introduce,
		Address,
		ServiceName,
		LinkMan,
		LinkMobile,
		Logo,
		IsFaithUser
	}
}
