/*
 * Thirteen field names for a margin entry, numbered 0 to 12; Mo_Type 11, Transact 12.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum MarginInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		Address,
		LinkTel,
		MarginName,
		MarginSex,
		MarginAge,
		MarginStudy,
		WorkTime,
		Mo_Type,
		Transact
	}
}
