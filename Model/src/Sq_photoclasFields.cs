using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_photoclasFields
	{
		/// <summary>
		/// Two members: Id is 0 and Classname is 1.
		/// </summary>
		Id,
		Classname
	}
}
