/*
 * Field-name enum in which Id is 0, Mo_Admin is 1 and Mo_AdminFriend is 2, in declared order.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Blog_FriendPolicyInfoFields
	{
		Id,
		Mo_Admin,
		Mo_AdminFriend
	}
}
