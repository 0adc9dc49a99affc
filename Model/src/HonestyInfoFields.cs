/*
 * Field names for an honesty record, Id 0 through MoAdmin 5.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum HonestyInfoFields
	{
		Id,
		ServiceName,
		ServiceTime,
		PutDate,
		CardNum,
		MoAdmin
	}
}
