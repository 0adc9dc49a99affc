/*
 * Field names for a product small type: Id 0, Type 1, SmallTypeName 2.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sys_Product_SmallTypeInfoFields
	{
		Id,
		Type,
		SmallTypeName
	}
}
