using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Beltefen_XcznInfoFields
	{
		/// <summary>
		/// Beltefen is 3 and RegistTime is 4 here, in this order.
		/// </summary>
		Id,
		Title,
		Content,
		Beltefen,
		RegistTime
	}
}
