/*
 * Holds one serializable record of title, content, ApplyTime and a Sys_AdminInfo reference,
 * through plain get/set properties.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sys_DorlarelNoticeInfo:实体类
	/// </summary>
	[Serializable]
	public class Sys_DorlarelNoticeInfo
	{
		public Sys_DorlarelNoticeInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private DateTime _applyTime;
		/// <summary>
		/// A whole Sys_AdminInfo object, unlike Sys_NoticeInfo, which keeps its admin as a string.
		/// </summary>
		private Sys_AdminInfo _sys_Admin;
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
		public Sys_AdminInfo Sys_Admin
		{
			set{ _sys_Admin=value;}
			get{return _sys_Admin;}
		}
		#endregion Model

	}
}
