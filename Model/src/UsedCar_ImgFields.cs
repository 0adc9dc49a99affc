/*
 * Field names for a used car image; UsedCarBranch is 1.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum UsedCar_ImgFields
	{
		Id,
		UsedCarBranch,
		ImgUrl,
		Intro
	}
}
