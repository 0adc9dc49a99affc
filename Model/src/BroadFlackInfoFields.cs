/*
 * Names the fields of a record as enum members, valued 0 for Id through 13 for Transact.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum BroadFlackInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		Address,
		HasImg,
		HasMedia,
		HasContext,
		LinkMen,
		LinkTel,
		FlackTime,
		Remark,
		Mo_Admin,
		Transact
	}
}
