/*
 * Field names for a position: Id 0, PositionName 1, JobType 2.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_PositionInfoFields
	{
		Id,
		PositionName,
		JobType
	}
}
