using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Beltefen_MessageInfoFields
	{
		/// <summary>
		/// MessageTime is 3 and Beltefen is 4, numbered from 0.
		/// </summary>
		Id,
		Title,
		Content,
		MessageTime,
		Beltefen
	}
}
