/*
 * Field names for an online message; UsedCarBranch is last at 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum UsedCar_MessageOnlineFields
	{
		Id,
		Content,
		ApplyTime,
		UsedCarBranch
	}
}
