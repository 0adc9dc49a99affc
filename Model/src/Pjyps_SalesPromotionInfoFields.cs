/*
 * Field names for a Pjyps promotion; ApplyTime is 3, Pjyps 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Pjyps_SalesPromotionInfoFields
	{
		Id,
		Title,
		Content,
		ApplyTime,
		Pjyps
	}
}
