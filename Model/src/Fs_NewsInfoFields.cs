/*
 * Field names for Fs news; ApplyTime is 3, Fs 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Fs_NewsInfoFields
	{
		Id,
		Title,
		Content,
		ApplyTime,
		Fs
	}
}
