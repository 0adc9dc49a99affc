/*
 * Declares six field names, valued 0 for Id through 5 for AccountType.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Cfb_AccountStatusInfoFields
	{
		Id,
		Status,
		Balance,
		ReplyTime,
		Cfb_User,
		AccountType
	}
}
