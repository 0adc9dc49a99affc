using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum TypeInfoFields
	{
		/// <summary>
		/// Two members: Id is 0 and TypeName is 1.
		/// </summary>
		Id,
		TypeName
	}
}
