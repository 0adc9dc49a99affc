using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_MessageReplayInfoFields
	{
		/// <summary>
		/// Dorlarel_Message is 3; add new members after ReplayName.
		/// </summary>
		Id,
		ReplayContent,
		ReplayTime,
		Dorlarel_Message,
		ReplayName
	}
}
