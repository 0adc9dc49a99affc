/*
 * Eight field names for an Sq_photo record; Cheyou 6, Photodata 7.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_photoFields
	{
		Id,
		Photoimg,
		Imgname,
		Photoclick,
		Photoname,
		Photoclass,
		Cheyou,
		Photodata
	}
}
