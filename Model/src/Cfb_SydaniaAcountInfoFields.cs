/*
 * Five names valued by position, Id 0 through SubTime 4, with Cfjg at 1.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Cfb_SydaniaAcountInfoFields
	{
		Id,
		Cfjg,
		Sydania_cfbLoginName,
		Balance,
		SubTime
	}
}
