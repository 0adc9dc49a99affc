/*
 * Four field names: Id 0, Cfjg 1, EstimateContent 2, ReplyTime 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Cfjg_AssessInfoFields
	{
		Id,
		Cfjg,
		EstimateContent,
		ReplyTime
	}
}
