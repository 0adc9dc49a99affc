/*
 * Field names for an Fs car entry, Id 0 through Remark 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Fs_CarInfoFields
	{
		Id,
		Car,
		Fs,
		YourPrice,
		Remark
	}
}
