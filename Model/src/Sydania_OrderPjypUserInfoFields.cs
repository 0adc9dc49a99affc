/*
 * Names the nine properties of Sydania_OrderPjypUserInfo in order, from Id at 0 to Product at 8.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sydania_OrderPjypUserInfoFields
	{
		Id,
		Name,
		LinkTel,
		Address,
		Remark,
		Pjyp,
		Transact,
		RegistTime,
		Product
	}
}
