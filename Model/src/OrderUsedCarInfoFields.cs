/*
 * Field names for a used car order; UsedCar 5, Transact 6.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum OrderUsedCarInfoFields
	{
		Id,
		LinkMen,
		LinkType,
		Address,
		Remark,
		UsedCar,
		Transact
	}
}
