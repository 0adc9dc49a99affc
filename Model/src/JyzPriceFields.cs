/*
 * Field names for a price row: Id 0, then five price fields 1–5.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum JyzPriceFields
	{
		Id,
		NinetyPrice,
		NinetyThreePrice,
		NinetySevenPrice,
		DieselPrice,
		NaturalPrice
	}
}
