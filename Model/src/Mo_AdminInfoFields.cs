/*
 * Field names for an Mo admin; LoginPass 1 comes before LoginName 2.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Mo_AdminInfoFields
	{
		Id,
		LoginPass,
		LoginName,
		MoType,
		Email
	}
}
