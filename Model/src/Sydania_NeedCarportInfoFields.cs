/*
 * Lists eight field names valued 0 through 7 in declared order.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sydania_NeedCarportInfoFields
	{
		Id,
		Sydania,
		NeedAddress,
		NeedCount,
		IsHire,
		IsBuy,
		NeedRemark,
		Transact
	}
}
