/*
 * Fifteen field names for a system hot product, numbered 0 to 14, ending with IsHot 12, IsNew 13
 * and IsAuditing 14.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sys_Hot_ProductInfoFields
	{
		Id,
		ProductName,
		Type,
		SmallType,
		Price,
		Brand,
		ProductModel,
		Remark,
		Logo,
		ProduceCity,
		SumNumber,
		Intro,
		IsHot,
		IsNew,
		IsAuditing
	}
}
