/*
 * Field names for an Sq_chexingzhuti record; CarBrand 3, Cheyou 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_chexingzhutiFields
	{
		Id,
		Cxzttitle,
		Cxztcontent,
		CarBrand,
		Cheyou,
		Cxztclick,
		Cxztdata
	}
}
