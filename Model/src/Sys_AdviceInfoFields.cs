/*
 * Field names for system advice: Id 0, AdviceContent 1, AdviceTime 2.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sys_AdviceInfoFields
	{
		Id,
		AdviceContent,
		AdviceTime
	}
}
