/*
 * Field names for an Fs promotion; RegistTime is 3, Fs 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Fs_SalesPromotionInfoFields
	{
		Id,
		Title,
		Content,
		RegistTime,
		Fs
	}
}
