/*
 * Field names for a Pjyps message; Pjyps is last at 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Pjyps_MessageInfoFields
	{
		Id,
		Title,
		Content,
		MessageTime,
		Pjyps
	}
}
