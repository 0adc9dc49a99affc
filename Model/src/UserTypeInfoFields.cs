using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum UserTypeInfoFields
	{
		/// <summary>
		/// Two members: Id is 0 and UserTypeName is 1.
		/// </summary>
		Id,
		UserTypeName
	}
}
