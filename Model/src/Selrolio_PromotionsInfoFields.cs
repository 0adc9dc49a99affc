using System;

namespace Model
{
	/// <summary>
	/// RegistTime is 3 and Selrolio is 4, both numbered by position.
	/// </summary>
	[Serializable]
	public enum Selrolio_PromotionsInfoFields
	{
		Id,
		Title,
		Content,
		RegistTime,
		Selrolio
	}
}
