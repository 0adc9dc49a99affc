/*
 * Holds a message record linked to a PjypsUserInfo: a title, content and a DateTime. It has the
 * same layout as Midalio_MessageInfo, with the link typed to PjypsUserInfo.
 */
using System;
namespace Model
{
	/// <summary>
	/// Pjyps_MessageInfo:实体类
	/// </summary>
	[Serializable]
	public class Pjyps_MessageInfo
	{
		public Pjyps_MessageInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		/// <summary>
		/// When this is never assigned, it reads DateTime.MinValue.
		/// </summary>
		private DateTime _messageTime;
		/// <summary>
		/// The link is null on a new instance and holds whatever PjypsUserInfo was last assigned.
		/// </summary>
		private PjypsUserInfo _pjyps;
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
		public PjypsUserInfo Pjyps
		{
			set{ _pjyps=value;}
			get{return _pjyps;}
		}
		#endregion Model

	}
}
