/*
 * Names the sixteen properties of Sydania_BuyUsedCarInfo in declared order, giving Id the value 0
 * and Transact the value 15.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sydania_BuyUsedCarInfoFields
	{
		Id,
		Sydania,
		Brand,
		Series,
		CarType,
		Count,
		BuyTime,
		Remark,
		ApplyTime,
		CarShape,
		Gearbox,
		Size,
		SeatCount,
		Displacement,
		Estimatedprice,
		Transact
	}
}
