/*
 * Holds a title, content, an ApplyTime DateTime and a SchoolBranchInfo link for one
 * School_NewsInfo record.
 */
using System;
namespace Model
{
	/// <summary>
	/// School_NewsInfo:实体类
	/// </summary>
	[Serializable]
	public class School_NewsInfo
	{
		public School_NewsInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		/// <summary>
		/// _applyTime defaults to DateTime.MinValue when unset.
		/// </summary>
		private DateTime _applyTime;
		/// <summary>
		/// The SchoolBranchInfo link is null on a new instance.
		/// </summary>
		private SchoolBranchInfo _school;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Title
		{
			set{ _title=value;}
			get{return _title;}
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
		public SchoolBranchInfo School
		{
			set{ _school=value;}
			get{return _school;}
		}
		#endregion Model

	}
}
