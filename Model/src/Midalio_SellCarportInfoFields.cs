/*
 * Serializable enum of ten fields; Province is 8 and City is 9.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Midalio_SellCarportInfoFields
	{
		Id,
		Address,
		LinkMen,
		LinkTel,
		ReplyTime,
		SellTime,
		HirePrice,
		SellPrice,
		Province,
		City
	}
}
