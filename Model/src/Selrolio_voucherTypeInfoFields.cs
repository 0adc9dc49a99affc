/*
 * Serializable enum with Id as 0 and VoucherName as 1.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Selrolio_voucherTypeInfoFields
	{
		Id,
		VoucherName
	}
}
