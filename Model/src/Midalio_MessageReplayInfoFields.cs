using System;

namespace Model
{
	/// <summary>
	/// Midalio_Message is value 3 by position; keep order when adding fields.
	/// </summary>
	[Serializable]
	public enum Midalio_MessageReplayInfoFields
	{
		Id,
		ReplayContent,
		ReplayTime,
		Midalio_Message,
		ReplayName
	}
}
