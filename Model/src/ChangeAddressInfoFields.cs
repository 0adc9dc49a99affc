/*
 * Eight names, Id 0 through Transact 7, in declaration order.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum ChangeAddressInfoFields
	{
		Id,
		BranchName,
		LinkMen,
		LinkTel,
		AddressHope,
		ScopeHope,
		Mo_Type,
		Transact
	}
}
