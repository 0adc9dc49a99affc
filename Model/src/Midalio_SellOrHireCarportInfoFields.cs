/*
 * Serializable enum; Midalio is 1, Transact 7 and Img 8 by order.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Midalio_SellOrHireCarportInfoFields
	{
		Id,
		Midalio,
		CarportAddress,
		NeedCount,
		SellPrice,
		HirePrice,
		Remark,
		Transact,
		Img
	}
}
