/*
 * Serializable enum of twelve fields numbered 0 to 11; ContactRen, the last, is 11.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Selrolio_carOrderInfoFields
	{
		Id,
		Car,
		Selrolio,
		QucheTime,
		QucheCity,
		ContactTel,
		ContactDizhi,
		VoucherType,
		VoucherNumber,
		Remark,
		HuancheTime,
		ContactRen
	}
}
