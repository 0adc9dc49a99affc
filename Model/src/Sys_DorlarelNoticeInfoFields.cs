/*
 * Field names for a system Dorlarel notice; Sys_Admin is last at 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sys_DorlarelNoticeInfoFields
	{
		Id,
		Title,
		Content,
		ApplyTime,
		Sys_Admin
	}
}
