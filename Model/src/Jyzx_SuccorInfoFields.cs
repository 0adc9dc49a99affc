/*
 * Nine field names for a succor entry; IsAuditing is last at 8.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Jyzx_SuccorInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		Area,
		LinkMen,
		LinkTel,
		Address,
		IsAuditing
	}
}
