/*
 * Field names for an Fs message reply; Fs_Message is 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Fs_MessageReplayInfoFields
	{
		Id,
		ReplayContent,
		ReplayTime,
		Fs_Message,
		ReplayName
	}
}
