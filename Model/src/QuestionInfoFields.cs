/*
 * Ten field names for a question entry; Mo_Type 8, Transact 9.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum QuestionInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		Address,
		ApplyPerson,
		ApplyEmail,
		Question,
		Mo_Type,
		Transact
	}
}
