/*
 * Field names for a product order, Id 0 through OrderTime 6.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Product_OrderInfoFields
	{
		Id,
		Product,
		Count,
		LoginAdmin,
		SumPrice,
		ListNum,
		OrderTime
	}
}
