using System;

namespace Model
{
	/// <summary>
	/// ZucheType is 1 and Selrolio is 2; inserting shifts Selrolio.
	/// </summary>
	[Serializable]
	public enum Selrolio_ZucheTypeInfoFields
	{
		Id,
		ZucheType,
		Selrolio
	}
}
