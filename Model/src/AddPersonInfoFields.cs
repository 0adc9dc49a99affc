/*
 * Enumerates field names as members numbered from 0 in declared order, so Mo_admin is 0 and
 * ReplyTime is 16.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum AddPersonInfoFields
	{
		Mo_admin,
		Transact,
		Id,
		BranchName,
		Province,
		City,
		LinkMen,
		LinkTel,
		Job,
		WantNum,
		Sex,
		Experience,
		Study,
		Pay,
		Term,
		Remark,
		ReplyTime
	}
}
