/*
 * Field-name enum with members valued 0 (Id) through 4 (ApplyTime) in declared order.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Blog_Album_Img_ReviewInfoFields
	{
		Id,
		Review,
		Blog_Album_Img,
		Mo_Admin,
		ApplyTime
	}
}
