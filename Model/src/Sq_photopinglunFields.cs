/*
 * Field names for an Sq_photopinglun record; Photo 2, Cheyou 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_photopinglunFields
	{
		Id,
		Pinglun,
		Photo,
		Cheyou,
		Photopinglundata
	}
}
