/*
 * Names the nineteen properties of Sydania_BuyCarInfo in the same order, so Id is 0 and Transact
 * is 18.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sydania_BuyCarInfoFields
	{
		Id,
		Sydania,
		Brand,
		Series,
		CarType,
		Count,
		BuyTime,
		IsCommon,
		IsGroup,
		IsSpecial,
		Remark,
		ApplyTime,
		Price,
		Gearbox,
		CarShape,
		Size,
		SeatCount,
		Displacement,
		Transact
	}
}
