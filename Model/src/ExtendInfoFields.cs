/*
 * Fourteen field names for extended branch info, numbered 0 to 13; Mo_Type is 12, Transact 13.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum ExtendInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		Address,
		LinkMen,
		LinkTel,
		Bound,
		ScopeNow,
		ScopeHope,
		AddressHope,
		FixtureDemand,
		Mo_Type,
		Transact
	}
}
