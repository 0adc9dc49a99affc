using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum School_ImgFields
	{
		/// <summary>
		/// School is 1 and Img is 2, numbered from 0.
		/// </summary>
		Id,
		School,
		Img,
		Intro
	}
}
