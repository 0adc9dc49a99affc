using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Beltefen_StudyCarInfoFields
	{
		/// <summary>
		/// Beltefen is 6; members take consecutive values starting at 0.
		/// </summary>
		Id,
		LinkMen,
		Province,
		City,
		LinkTel,
		Address,
		Beltefen
	}
}
