/*
 * Field names of Zalvetro_SellProductInfo, one per property in order; Id is 0 and Img is 13.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Zalvetro_SellProductInfoFields
	{
		Id,
		Zalvetro,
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
