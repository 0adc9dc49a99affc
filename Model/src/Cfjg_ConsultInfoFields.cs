/*
 * Order follows Cfjg_ConsultInfo: Id 0, LinkTel 2, through Cfjg 6.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Cfjg_ConsultInfoFields
	{
		Id,
		Name,
		LinkTel,
		Address,
		Content,
		RegistTime,
		Cfjg
	}
}
