/*
 * Field names for a system notice; Sys_admin 3, ReleaseTime 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sys_NoticeInfoFields
	{
		Id,
		Title,
		Content,
		Sys_admin,
		ReleaseTime
	}
}
