/*
 * Order mirrors CkscsBranchInfo: Id 0, PostNum 10, Email 11.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum CkscsBranchInfoFields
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
		Url,
		PostNum,
		Email
	}
}
