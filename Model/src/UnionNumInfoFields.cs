using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum UnionNumInfoFields
	{
		/// <summary>
		/// Two members: Id is 0 and UnionNum is 1.
		/// </summary>
		Id,
		UnionNum
	}
}
