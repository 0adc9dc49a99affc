/*
 * Field names for an employment course entry, valued 0 through 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_EmployCourseInfoFields
	{
		Id,
		DorlarelName,
		CompanyName,
		WorkTime,
		Job
	}
}
