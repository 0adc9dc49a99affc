/*
 * Six names valued by position: Id 0, ContentmentMuch 1, through Cfjg 5.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Cfjg_ContentmentInfoFields
	{
		Id,
		ContentmentMuch,
		Contentment,
		ContentmentCommon,
		ContentmentNone,
		Cfjg
	}
}
