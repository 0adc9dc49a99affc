using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Fs_ImgFields
	{
		/// <summary>
		/// Values 0 to 3 in order; Fs, the last member, is 3.
		/// </summary>
		Id,
		ImgUrl,
		Intro,
		Fs
	}
}
