/*
 * Ten field names for a Sydania car sale, numbered 0 to 9.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sydania_SellCarInfoFields
	{
		Id,
		Sydania,
		Brand,
		Series,
		CarType,
		UsedYear,
		UsedHowLong,
		Price,
		Estimatedprice,
		Transact
	}
}
