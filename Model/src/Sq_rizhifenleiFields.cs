using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_rizhifenleiFields
	{
		/// <summary>
		/// Two members: Id is 0 and Rizhifenlei is 1.
		/// </summary>
		Id,
		Rizhifenlei
	}
}
