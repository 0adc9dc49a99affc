using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Mo_TypeInfoFields
	{
		/// <summary>
		/// Two members: Id is 0 and Mo_TypeName is 1.
		/// </summary>
		Id,
		Mo_TypeName
	}
}
