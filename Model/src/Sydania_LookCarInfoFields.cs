/*
 * Lists seven field names valued 0 through 6 in declared order.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sydania_LookCarInfoFields
	{
		Id,
		CarBrand,
		CarSeries,
		CarType,
		Remark,
		Sydania,
		Transact
	}
}
