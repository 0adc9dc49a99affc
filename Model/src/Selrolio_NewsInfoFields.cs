using System;

namespace Model
{
	/// <summary>
	/// ApplyTime is 3 and Selrolio is 4, following declaration order.
	/// </summary>
	[Serializable]
	public enum Selrolio_NewsInfoFields
	{
		Id,
		Title,
		Content,
		ApplyTime,
		Selrolio
	}
}
