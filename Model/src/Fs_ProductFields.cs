/*
 * Field names linking Fs and product: Fs 1, Product 2.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Fs_ProductFields
	{
		Id,
		Fs,
		Product,
		Count,
		Transact
	}
}
