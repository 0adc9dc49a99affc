using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_haoyouFields
	{
		/// <summary>
		/// Cheyou is 1 and Haoyou is 2 by declaration order.
		/// </summary>
		Id,
		Cheyou,
		Haoyou
	}
}
