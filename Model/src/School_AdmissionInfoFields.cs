/*
 * Eight field names for school admission info, numbered 0 to 7; School is last.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum School_AdmissionInfoFields
	{
		Id,
		AdmissionObject,
		AdmissionNeed,
		AdmissionTime,
		MoneyStandard,
		HotLine,
		AdmiisionTenet,
		School
	}
}
