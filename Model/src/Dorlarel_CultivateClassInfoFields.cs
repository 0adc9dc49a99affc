/*
 * Field names for a cultivate class: Id 0 through Grade 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_CultivateClassInfoFields
	{
		Id,
		ClassName,
		Position,
		Grade
	}
}
