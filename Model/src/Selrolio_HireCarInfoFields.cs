using System;

namespace Model
{
	/// <summary>
	/// Status is 9, after Selrolio; new members belong at the end to preserve numbering.
	/// </summary>
	[Serializable]
	public enum Selrolio_HireCarInfoFields
	{
		Id,
		CarBrand,
		CarSeries,
		CarType,
		CarShape,
		SeatCount,
		GearBox,
		PriceOneDay,
		Selrolio,
		Status,
		PriceOneMonth,
		OvertopMileagePrice,
		OvertopTimePrice,
		IsAlowBuddy,
		Logo
	}
}
