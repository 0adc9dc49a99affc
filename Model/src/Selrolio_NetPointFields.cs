using System;

namespace Model
{
	/// <summary>
	/// Type name omits the Info suffix; Selrolio is value 5 by position.
	/// </summary>
	[Serializable]
	public enum Selrolio_NetPointFields
	{
		Id,
		BranchName,
		Address,
		LinkMen,
		LinkType,
		Selrolio
	}
}
