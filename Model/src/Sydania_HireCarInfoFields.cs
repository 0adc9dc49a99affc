/*
 * Lists ten field names with implicit values 0 through 9, so their order fixes each value.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sydania_HireCarInfoFields
	{
		Id,
		Sydania,
		CarBrand,
		CarSeries,
		CarNum,
		CarType,
		Price,
		BusinessTime,
		Remark,
		Transact
	}
}
