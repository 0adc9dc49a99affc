using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Beltefen_ImgFields
	{
		/// <summary>
		/// Beltefen is 1 and Intro is 3 in declaration order.
		/// </summary>
		Id,
		Beltefen,
		ImgUrl,
		Intro
	}
}
