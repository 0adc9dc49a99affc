/*
 * Holds a message's title, content and time with a reference to a FsUserInfo.
 */
using System;
namespace Model
{
	/// <summary>
	/// Fs_MessageInfo:实体类
	/// </summary>
	[Serializable]
	public class Fs_MessageInfo
	{
		public Fs_MessageInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private DateTime _messageTime;
		/// <summary>
		/// Null until set. FsUserInfo carries many fields, and once it is set, all of them are
		/// serialized with the message.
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
		public DateTime MessageTime
		{
			set{ _messageTime=value;}
			get{return _messageTime;}
		}
		public FsUserInfo Fs
		{
			set{ _fs=value;}
			get{return _fs;}
		}
		#endregion Model

	}
}
