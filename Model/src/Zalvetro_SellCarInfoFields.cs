/*
 * Field names of Zalvetro_SellCarInfo, with Id as 0 and Remark as 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Zalvetro_SellCarInfoFields
	{
		Id,
		Car,
		Zalvetro,
		YourPrice,
		Remark
	}
}
