/*
 * Field names for a Sydania car order, Id 0 through Transact 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Fs_SydaniaOrderCarInfoFields
	{
		Id,
		Sydania,
		Fs_Car,
		IsLook,
		Transact
	}
}
