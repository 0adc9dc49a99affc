using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_GradeInfoFields
	{
		/// <summary>
		/// Two members: Id is 0 and GradeName is 1.
		/// </summary>
		Id,
		GradeName
	}
}
