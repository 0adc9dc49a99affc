/*
 * Order follows ChainInfo: Id 0, Bound 5, Mo_Type 8, Transact 9.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum ChainInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		Address,
		Bound,
		LinkMen,
		LinkTel,
		Mo_Type,
		Transact
	}
}
