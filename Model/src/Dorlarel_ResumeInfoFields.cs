/*
 * Sixteen field names for a Dorlarel resume, numbered 0 to 15, ending with WantJob 14 and
 * ReplyTime 15.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_ResumeInfoFields
	{
		Id,
		Name,
		Sex,
		Nation,
		LinkType,
		Address,
		IsMarried,
		Height,
		School,
		Specialty,
		Study,
		WorkExperience,
		Province,
		City,
		WantJob,
		ReplyTime
	}
}
