/*
 * Field names for a Jyz news entry, Id 0 through AppearTime 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Jyz_NewFields
	{
		Id,
		Title,
		Content,
		AppearTime
	}
}
