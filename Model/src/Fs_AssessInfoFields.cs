/*
 * Field names for an Fs assessment; Fs comes second, valued 1.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Fs_AssessInfoFields
	{
		Id,
		Fs,
		EstimateContent,
		ReplyTime
	}
}
