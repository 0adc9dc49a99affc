using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Bxgs_CoverListFields
	{
		Id,
		City,
		CarNum
	}
}
