/*
 * Field names of Zalvetro_NewCarInfo, one per property in the same order; Id is 0 and ReplyTime is
 * 14.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Zalvetro_NewCarInfoFields
	{
		Id,
		CarType,
		CarShape,
		CarBrand,
		CarSeries,
		OurPrice,
		Gearbox,
		Size,
		SeatCount,
		Displacement,
		DetailedParameter,
		Logo,
		Click,
		ReleaseTime,
		ReplyTime
	}
}
