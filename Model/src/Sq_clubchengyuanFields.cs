using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_clubchengyuanFields
	{
		/// <summary>
		/// Three members: Id 0, Club 1, Cheyou 2.
		/// </summary>
		Id,
		Club,
		Cheyou
	}
}
