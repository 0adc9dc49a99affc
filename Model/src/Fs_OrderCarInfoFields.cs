/*
 * Eight field names for an Fs car order; Fs is last at 7.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Fs_OrderCarInfoFields
	{
		Id,
		Name,
		LinkTel,
		Address,
		Content,
		Transact,
		RegistTime,
		Fs
	}
}
