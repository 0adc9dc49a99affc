/*
 * Enum members mirror the BBS_TopicInfo properties in the same order, from Id 0 to ReplyCount 7.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum BBS_TopicInfoFields
	{
		Id,
		Type,
		Title,
		Content,
		MoAdmin,
		ClickCount,
		ApplyTime,
		ReplyCount
	}
}
