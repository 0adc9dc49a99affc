/*
 * Field names for a small type: Id 0, BigType 1, SmallTypeName 2.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum SmallTypeInfoFields
	{
		Id,
		BigType,
		SmallTypeName
	}
}
