using System;

namespace Model
{
	/// <summary>
	/// Daytime follows Selrolio as value 9; inserting earlier members renumbers both.
	/// </summary>
	[Serializable]
	public enum Selrolio_CarInfoFields
	{
		Id,
		Car,
		DriveType,
		DayLicheng,
		TimeFeiyong,
		LichengFeiyong,
		DayPrice,
		MonthPrice,
		Selrolio,
		Daytime
	}
}
