/*
 * Field names for a Dorlarel train entry, with HtId last at 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_TrainInfoFields
	{
		Id,
		Title,
		Content,
		HtId
	}
}
