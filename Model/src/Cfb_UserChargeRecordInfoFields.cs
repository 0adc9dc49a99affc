/*
 * Six field names numbered by order: Id 0, then V_oid 1 through V_moneytype 5.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Cfb_UserChargeRecordInfoFields
	{
		Id,
		V_oid,
		V_amount,
		V_user,
		V_time,
		V_moneytype
	}
}
