using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum UserNumInfoFields
	{
		/// <summary>
		/// Unlike the other field enums, Id comes last and is 2, not 0.
		/// </summary>
		UserNum,
		IsOut,
		Id
	}
}
