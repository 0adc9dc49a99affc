using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Beltefen_SygjInfoFields
	{
		/// <summary>
		/// Three members: Id 0, Name 1, Url 2.
		/// </summary>
		Id,
		Name,
		Url
	}
}
