using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum ProvinceInfoFields
	{
		/// <summary>
		/// Two members: Id is 0 and ProvinceName is 1.
		/// </summary>
		Id,
		ProvinceName
	}
}
