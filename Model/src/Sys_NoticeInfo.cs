/*
 * Holds one serializable record of title, content, ReleaseTime and an admin name string, through
 * plain get/set properties.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sys_NoticeInfo:实体类
	/// </summary>
	[Serializable]
	public class Sys_NoticeInfo
	{
		public Sys_NoticeInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		/// <summary>
		/// A plain string rather than a Sys_AdminInfo reference, so nothing links it to an admin
		/// record.
		/// </summary>
		private string _sys_admin;
		private DateTime _releaseTime;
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
		public string Sys_admin
		{
			set{ _sys_admin=value;}
			get{return _sys_admin;}
		}
		public DateTime ReleaseTime
		{
			set{ _releaseTime=value;}
			get{return _releaseTime;}
		}
		#endregion Model

	}
}
