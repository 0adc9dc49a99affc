using System;

namespace Model
{
	/// <summary>
	/// LeixingName is 1, matching the layout of Selrolio_carTypeInfoFields.
	/// </summary>
	[Serializable]
	public enum Selrolio_zucheLxInfoFields
	{
		Id,
		LeixingName
	}
}
