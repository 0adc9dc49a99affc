/*
 * Thirty field names for a used car listing; implicit numbering runs from Id at 0 to UsedBranch at
 * 29.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum UsedCarInfoFields
	{
		Id,
		CarType,
		CarShape,
		CarBrand,
		CarSeries,
		Gearbox,
		Size,
		SeatCount,
		Displacement,
		DetailedParameter,
		Introduce,
		Logo,
		Estimatedprice,
		UsedYear,
		/// <summary>
		///  已使用时长
		/// </summary>
		UsedHowLong,
		/// <summary>
		/// Drivers is 15, right after UsedHowLong at 14.
		/// </summary>
		Drivers,
		BranchName,
		LinkMen,
		LinkTel,
		NewCarPrice,
		Remark,
		Province,
		City,
		IsAuditing,
		BuyTime,
		CarColor,
		IsCompleteProcedure,
		IsLicensePlate,
		ReplyTime,
		UsedBranch
	}
}
