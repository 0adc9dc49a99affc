/*
 * Serializable enum; Selrolio is 1 and Transact 4, so insertions shift both.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Selrolio_NeedProductInfoFields
	{
		Id,
		Selrolio,
		NeedRemark,
		HowLong,
		Transact
	}
}
