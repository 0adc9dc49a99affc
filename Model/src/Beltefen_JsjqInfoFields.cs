using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Beltefen_JsjqInfoFields
	{
		/// <summary>
		/// RegistTime is 3 and Beltefen is 4 by implicit numbering.
		/// </summary>
		Id,
		Title,
		Content,
		RegistTime,
		Beltefen
	}
}
