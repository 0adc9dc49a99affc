/*
 * Fourteen field names for a product sold by Fs, numbered 0 to 13; Fs 12, Img 13.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Fs_SellProductInfoFields
	{
		Id,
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
		Fs,
		Img
	}
}
