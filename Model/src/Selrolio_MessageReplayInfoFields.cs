using System;

namespace Model
{
	/// <summary>
	/// Selrolio_Message is value 3; reordering breaks any stored numeric form.
	/// </summary>
	[Serializable]
	public enum Selrolio_MessageReplayInfoFields
	{
		Id,
		ReplayContent,
		ReplayTime,
		Selrolio_Message,
		ReplayName
	}
}
