/*
 * Field names for a Pjyps message reply; Pjyps_Message is 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Pjyps_MessageReplayInfoFields
	{
		Id,
		ReplayContent,
		ReplayTime,
		Pjyps_Message,
		ReplayName
	}
}
