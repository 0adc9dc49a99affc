/*
 * Names the eight properties of Sydania_HireCarUserInfo in order, valued 0 to 7.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sydania_HireCarUserInfoFields
	{
		Id,
		Name,
		LinkTel,
		Address,
		Remark,
		Selrolio,
		Transact,
		RegistTime
	}
}
