/*
 * Thirteen field names for a Dbjg list entry, valued 0 to 12; Dbjg is 7.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dbjg_ListInfoFields
	{
		Id,
		LinkMen,
		LinkType,
		Address,
		Email,
		Province,
		City,
		Dbjg,
		CarInfo,
		BuyTime,
		BuyPrice,
		CarNum,
		ApplyTime
	}
}
