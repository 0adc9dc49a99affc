/*
 * Field names for a school notice: Id 0, Content 1, ApplyTime 2.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum SchoolNoticeInfoFields
	{
		Id,
		Content,
		ApplyTime
	}
}
