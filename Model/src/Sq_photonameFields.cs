/*
 * Field names for an Sq_photoname record, Id 0 through Cheyou 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_photonameFields
	{
		Id,
		Photoname,
		Photoclass,
		Cheyou
	}
}
