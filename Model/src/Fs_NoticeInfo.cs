/*
 * Has the same shape as Fs_NewsInfo (title, content, apply time and a FsUserInfo link) but is a
 * separate serializable type.
 */
using System;
namespace Model
{
	/// <summary>
	/// Fs_NoticeInfo:实体类
	/// </summary>
	[Serializable]
	public class Fs_NoticeInfo
	{
		public Fs_NoticeInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private DateTime _applyTime;
		/// <summary>
		/// Null until set; once set, the whole FsUserInfo is serialized with this record.
		/// </summary>
		private FsUserInfo _fs;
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
		public FsUserInfo Fs
		{
			set{ _fs=value;}
			get{return _fs;}
		}
		#endregion Model

	}
}
