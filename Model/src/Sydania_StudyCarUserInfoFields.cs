/*
 * Field names for a study car user; Beltefen 5, RegistTime 7.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sydania_StudyCarUserInfoFields
	{
		Id,
		Name,
		LinkTel,
		Address,
		Remark,
		Beltefen,
		Transact,
		RegistTime
	}
}
