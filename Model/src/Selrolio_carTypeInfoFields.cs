using System;

namespace Model
{
	/// <summary>
	/// Same member layout as Selrolio_zucheLxInfoFields, but the two types are distinct.
	/// </summary>
	[Serializable]
	public enum Selrolio_carTypeInfoFields
	{
		Id,
		LeixingName
	}
}
