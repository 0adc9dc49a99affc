/*
 * Members mirror Blog_ArticleInfo's properties in order, from Id 0 to ApplyTime 6.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Blog_ArticleInfoFields
	{
		Id,
		Title,
		Content,
		Mo_Admin,
		Blog_ArticleType,
		ClickCount,
		ApplyTime
	}
}
