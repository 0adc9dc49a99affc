/*
 * Field names for a Pjyp assessment; Pjyp comes second, valued 1.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Pjyp_AssessInfoFields
	{
		Id,
		Pjyp,
		EstimateContent,
		ReplyTime
	}
}
