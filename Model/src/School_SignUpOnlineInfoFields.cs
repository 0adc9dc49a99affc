/*
 * Field names for an online sign-up; IsTrans 6, School 7.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum School_SignUpOnlineInfoFields
	{
		Id,
		LinkMen,
		LinkType,
		Sex,
		WantClass,
		SignTime,
		IsTrans,
		School
	}
}
