/*
 * Field names for Beltefen extended info; Transact is last at 5.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Beltefen_ExtendInfoFields
	{
		Id,
		Beltefen,
		HasCarCount,
		Scope,
		Remark,
		Transact
	}
}
