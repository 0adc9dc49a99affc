/*
 * Field names for trade information, Id 0 through ApplyTime 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sys_TradeInfomationFields
	{
		Id,
		Title,
		Content,
		ApplyTime
	}
}
