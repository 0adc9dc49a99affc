/*
 * Lists field names in the same order as BxgsBranchInfo's properties, valued 0 for Id through 15
 * for IsAuditing.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum BxgsBranchInfoFields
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
		IsAuditing
	}
}
