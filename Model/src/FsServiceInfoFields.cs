/*
 * Field names for an Fs service: Id 0 through Fs 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum FsServiceInfoFields
	{
		Id,
		ServiceName,
		Price,
		Fs
	}
}
