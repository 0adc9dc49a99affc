/*
 * Fourteen field names for a used car evaluation, numbered 0 to 13; UsedCarBranch is last.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum UsedCar_EvaluateInfoFields
	{
		Id,
		Type,
		Producer,
		Brand,
		Series,
		CarType,
		LicenseTagYear,
		WorkHowLong,
		LinkMen,
		LinkTel,
		Province,
		City,
		Area,
		UsedCarBranch
	}
}
