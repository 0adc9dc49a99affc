/*
 * Field names for Fs contentment totals; Fs is last at 5.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Fs_ContentmentInfoFields
	{
		Id,
		ContentmentMuch,
		ContentmentCommon,
		ContentmentNone,
		Contentment,
		Fs
	}
}
