/*
 * Field names for an output person record, Id 0 through Job 6.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_OutPutPersonFields
	{
		Id,
		Name,
		HasCard1,
		HasCard2,
		BranchName,
		SendTime,
		Job
	}
}
