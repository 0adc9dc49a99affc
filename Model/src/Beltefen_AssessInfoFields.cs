using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Beltefen_AssessInfoFields
	{
		/// <summary>
		/// Beltefen is 2 here, unlike the other assess enums where the owner comes first.
		/// </summary>
		Id,
		EstimateContent,
		Beltefen,
		ReplyTime
	}
}
