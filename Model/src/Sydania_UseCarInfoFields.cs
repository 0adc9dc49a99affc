/*
 * Ten field names for a Sydania car hire, numbered 0 to 9; HireCar is 8.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sydania_UseCarInfoFields
	{
		Id,
		Sydania,
		HireCarDate,
		ReturnCarDate,
		Transact,
		HirePurpose,
		NeedBuddy,
		NeedDispatching,
		HireCar,
		Remark
	}
}
