using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Beltefen_ContentmentInfoFields
	{
		/// <summary>
		/// Beltefen is 1 and Contentment is 5 by implicit numbering.
		/// </summary>
		Id,
		Beltefen,
		ContentmentMuch,
		ContentmentCommon,
		ContentmentNone,
		Contentment
	}
}
