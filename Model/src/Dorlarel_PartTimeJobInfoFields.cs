/*
 * Fourteen field names for a part-time job application, numbered 0 to 13; Dorlarel is 12, Transact
 * 13.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_PartTimeJobInfoFields
	{
		Id,
		Name,
		Sex,
		Age,
		LinkMobile,
		LinkTel,
		School,
		ImportantSkill,
		HopeJob,
		Reason,
		WorkTime,
		HopeWage,
		Dorlarel,
		Transact
	}
}
