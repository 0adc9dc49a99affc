using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Beltefen_MessageReplayInfoFields
	{
		/// <summary>
		/// Beltefen_Message is 3; values follow declaration order.
		/// </summary>
		Id,
		ReplayContent,
		ReplayTime,
		Beltefen_Message,
		ReplayName
	}
}
