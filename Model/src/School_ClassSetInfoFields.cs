/*
 * Field names for a school class set; School is 5, Remark 6.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum School_ClassSetInfoFields
	{
		Id,
		ClassName,
		LengthOfSchooling,
		JobWay,
		AdmissionPlain,
		School,
		Remark
	}
}
