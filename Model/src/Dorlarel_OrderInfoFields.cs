/*
 * Field names for a Dorlarel order; Htrid is last at 5.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_OrderInfoFields
	{
		Id,
		Province,
		City,
		LinkMen,
		LinkTel,
		Htrid
	}
}
