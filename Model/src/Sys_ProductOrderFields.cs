/*
 * Twelve field names for a system product order, numbered 0 to 11; Mo_Admin is 9.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sys_ProductOrderFields
	{
		Id,
		SysProduct,
		LinkMen,
		LinkTel,
		Province,
		City,
		Address,
		Remark,
		IsTransact,
		Mo_Admin,
		ListNum,
		Count
	}
}
