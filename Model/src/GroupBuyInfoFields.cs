using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum GroupBuyInfoFields
	{
		/// <summary>
		/// Three members valued 0, 1 and 2 in declaration order.
		/// </summary>
		Id,
		Title,
		Content
	}
}
