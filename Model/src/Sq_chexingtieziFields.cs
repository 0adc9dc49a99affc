/*
 * Field names for an Sq_chexingtiezi record; CarBrand is last at 6.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_chexingtieziFields
	{
		Id,
		Cxtzcontent,
		Chexingzhuti,
		Cheyou,
		Cxtzclick,
		Cxtzdata,
		CarBrand
	}
}
