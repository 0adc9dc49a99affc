/*
 * Five field names with implicit values, Id 0 through SubTime 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Cfb_CfjgAcountInfoFields
	{
		Id,
		Sydania,
		Cfb_cfjgLoginName,
		Balance,
		SubTime
	}
}
