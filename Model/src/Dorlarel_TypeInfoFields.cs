using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_TypeInfoFields
	{
		/// <summary>
		/// Two members valued 0 and 1 in declaration order.
		/// </summary>
		Id,
		TypeName
	}
}
