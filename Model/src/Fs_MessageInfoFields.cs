/*
 * Field names for an Fs message; Fs is last at 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Fs_MessageInfoFields
	{
		Id,
		Title,
		Content,
		MessageTime,
		Fs
	}
}
