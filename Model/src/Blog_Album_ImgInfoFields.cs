/*
 * Field-name enum whose members are valued 0 (Id) through 5 (Mo_Admin) in declared order.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Blog_Album_ImgInfoFields
	{
		Id,
		ImgUrl,
		Blog_Album,
		Intro,
		ClickCount,
		Mo_Admin
	}
}
