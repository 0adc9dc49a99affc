using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_jifenFields
	{
		/// <summary>
		/// Jifen is 1 and Cheyou is 2, numbered from 0.
		/// </summary>
		Id,
		Jifen,
		Cheyou
	}
}
