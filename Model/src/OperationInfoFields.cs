using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum OperationInfoFields
	{
		/// <summary>
		/// Three members valued 0 to 2 in declaration order.
		/// </summary>
		Id,
		Type,
		Intro
	}
}
