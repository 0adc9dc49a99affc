/*
 * Enumerates the car-info field names; by declaration order Id is 0 and ReleaseTime is 14.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Zalvetro_CarInfoFields
	{
		Id,
		CarType,
		CarShape,
		CarBrand,
		CarSeries,
		Price,
		Gearbox,
		Size,
		SeatCount,
		Zalvetro,
		Displacement,
		DetailedParameter,
		Logo,
		Click,
		ReleaseTime
	}
}
