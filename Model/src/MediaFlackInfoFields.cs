/*
 * Fourteen field names for a media flack entry, numbered 0 to 13; HasVideo 6, Transact 13.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum MediaFlackInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		Address,
		HasImg,
		HasVideo,
		HasContext,
		LinkMen,
		LinkTel,
		FlackTime,
		Remark,
		Mo_Admin,
		Transact
	}
}
