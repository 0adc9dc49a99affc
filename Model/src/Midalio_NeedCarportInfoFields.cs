/*
 * Serializable enum of six fields numbered from 0; ReplyTime is 5.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Midalio_NeedCarportInfoFields
	{
		Id,
		Address,
		LinkMen,
		LinkTel,
		Remark,
		ReplyTime
	}
}
