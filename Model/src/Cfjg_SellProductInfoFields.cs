/*
 * Mirrors Cfjg_SellProductInfo's order: Id 0, Price 6, through Img 13.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Cfjg_SellProductInfoFields
	{
		Id,
		Cfjg,
		ProductName,
		Type,
		BigType,
		SmallType,
		Price,
		Brand,
		Unit,
		ProductModel,
		Producer,
		Introduce,
		Remark,
		Img
	}
}
