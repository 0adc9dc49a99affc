/*
 * Member order follows Bxgs_ReferInfo, so Content is 1 here but 6 in Bxgs_BxAmendFields.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Bxgs_ReferInfoFields
	{
		Id,
		Content,
		Province,
		City,
		Name,
		CarNum,
		LinkTel,
		ReplyTime
	}
}
