/*
 * Names six fields, Id 0 through PayPassword 5, in declaration order.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Cfb_UserInfoFields
	{
		Id,
		MoAdmin,
		SubfieldBank,
		BankNum,
		AdminName,
		PayPassword
	}
}
