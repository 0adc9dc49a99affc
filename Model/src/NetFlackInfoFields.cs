/*
 * Fourteen field names for a net flack entry, numbered 0 to 13; HasMedia 6, Transact 13.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum NetFlackInfoFields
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
