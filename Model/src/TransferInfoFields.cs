/*
 * Thirteen field names for a transfer entry, numbered 0 to 12; TransferPrice 10, Mo_Type 11.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum TransferInfoFields
	{
		Id,
		BranchName,
		LinkMen,
		LinkTel,
		Province,
		City,
		Address,
		Bound,
		FixtureNow,
		ScopeNow,
		TransferPrice,
		Mo_Type,
		Transact
	}
}
