/*
 * Holds a content string and an ApplyTime DateTime under an Id. Unlike School_NewsInfo, it has no
 * SchoolBranchInfo link.
 */
using System;
namespace Model
{
	/// <summary>
	/// SchoolNoticeInfo:实体类
	/// </summary>
	[Serializable]
	public class SchoolNoticeInfo
	{
		public SchoolNoticeInfo()
		{}
		#region Model
		private int _id;
		private string _content;
		/// <summary>
		/// _applyTime reads DateTime.MinValue when it is never assigned.
		/// </summary>
		private DateTime _applyTime;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Content
		{
			set{ _content=value;}
			get{return _content;}
		}
		public DateTime ApplyTime
		{
			set{ _applyTime=value;}
			get{return _applyTime;}
		}
		#endregion Model

	}
}
