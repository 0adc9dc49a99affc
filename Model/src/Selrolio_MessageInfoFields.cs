using System;

namespace Model
{
	/// <summary>
	/// Mirrors Midalio_MessageInfoFields with Selrolio in the last slot, value 4.
	/// </summary>
	[Serializable]
	public enum Selrolio_MessageInfoFields
	{
		Id,
		Title,
		Content,
		MessageTime,
		Selrolio
	}
}
