/*
 * Field names for a Beltefen class set record, valued 0 through 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Beltefen_ClassSetFields
	{
		Id,
		Beltefen,
		Price,
		NetPrice,
		ClassName
	}
}
