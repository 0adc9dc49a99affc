using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum TransactInfoFields
	{
		/// <summary>
		/// Two members: Id is 0 and TransactName is 1.
		/// </summary>
		Id,
		TransactName
	}
}
