/*
 * Field names for a Jtbz entry: Id 0 through RegistTime 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Beltefen_JtbzInfoFields
	{
		Id,
		Title,
		Content,
		RegistTime
	}
}
