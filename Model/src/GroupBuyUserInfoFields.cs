/*
 * Field names for a group buy participant; GroupBuy is last at 5.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum GroupBuyUserInfoFields
	{
		Id,
		UserName,
		Province,
		City,
		LinkTel,
		GroupBuy
	}
}
