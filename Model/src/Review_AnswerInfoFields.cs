/*
 * Field names for a review answer, Id 0 through ApplyTime 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Review_AnswerInfoFields
	{
		Id,
		Review,
		Answer,
		Content,
		ApplyTime
	}
}
