/*
 * Follows Bxgs_BxTransactInfo's property order: Id 0, CarNum 1, through ReplyTime 6.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Bxgs_BxTransactInfoFields
	{
		Id,
		CarNum,
		Province,
		City,
		Name,
		LinkTel,
		ReplyTime
	}
}
