using System;

namespace Model
{
	/// <summary>
	/// Members take implicit values from 0, so inserting or reordering renumbers later fields.
	/// </summary>
	[Serializable]
	public enum WebButtomInfoFields
	{
		Id,
		AboutUs,
		LinkUs,
		CopyRightStatement
	}
}
