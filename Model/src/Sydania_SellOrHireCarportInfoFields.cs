/*
 * Eight field names for a Sydania carport sale or hire; Img is 7.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sydania_SellOrHireCarportInfoFields
	{
		Id,
		Sydania,
		CarportAddress,
		HirePrice,
		SellPrice,
		CarportRemark,
		Transact,
		Img
	}
}
