/*
 * Field-name enum valued by declared order, from Id 0 through ApplyTime 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Blog_Article_ReviewInfoFields
	{
		Id,
		Blog_Article,
		Content,
		Mo_Admin,
		ApplyTime
	}
}
