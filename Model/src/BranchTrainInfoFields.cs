/*
 * Member values follow declared order, from Id 0 through Transact 21, matching BranchTrainInfo's
 * properties one for one.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum BranchTrainInfoFields
	{
		Id,
		BranchName,
		IsGWSQ,
		IsTSYJ,
		IsSWSJ,
		IsDZTD,
		IsSZTS,
		IsGFGL,
		IsSQBZ,
		IsYJBJ,
		IsFZPJ,
		IsJHXS,
		IsTDBJ,
		Cause,
		Task,
		Appeal,
		ClassTime,
		BudgetMax,
		Count,
		Department,
		Mo_Type,
		Transact
	}
}
