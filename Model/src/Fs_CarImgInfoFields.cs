/*
 * Field names for an Fs car image; Fs_Car 3, Fs_Fs 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Fs_CarImgInfoFields
	{
		Id,
		ImgUrl,
		Intro,
		Fs_Car,
		Fs_Fs
	}
}
