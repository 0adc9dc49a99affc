/*
 * Field names for a Dorlarel message; School is last at 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_MessageInfoFields
	{
		Id,
		Title,
		Content,
		MessageTime,
		School
	}
}
