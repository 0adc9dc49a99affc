using System;

namespace Model
{
	/// <summary>
	/// Selrolio is value 3 by position; append new members after it.
	/// </summary>
	[Serializable]
	public enum Selrolio_AssessInfoFields
	{
		Id,
		EstimateContent,
		ReplyTime,
		Selrolio
	}
}
