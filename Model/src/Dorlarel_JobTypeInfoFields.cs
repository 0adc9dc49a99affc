using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_JobTypeInfoFields
	{
		/// <summary>
		/// Id is 0 and TypeName is 1 by implicit numbering.
		/// </summary>
		Id,
		TypeName
	}
}
