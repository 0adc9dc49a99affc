/*
 * Serializable enum; Selrolio is 4 and Transact is 6 by declaration order.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Selrolio_NeedCarInfoFields
	{
		Id,
		CarBrand,
		CarSeries,
		CarType,
		Selrolio,
		Remark,
		Transact
	}
}
