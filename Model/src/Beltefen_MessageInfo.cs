/*
 * Serializable entity for a message: Id, Title, Content, MessageTime and the BeltefenUserInfo it
 * belongs to. Beltefen_MessageReplayInfo points back to this type, so a reply reaches its message
 * through an object reference.
 */
using System;
namespace Model
{
	/// <summary>
	/// Beltefen_MessageInfo:实体类
	/// </summary>
	[Serializable]
	public class Beltefen_MessageInfo
	{
		public Beltefen_MessageInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private DateTime _messageTime;
		private BeltefenUserInfo _beltefen;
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
		public BeltefenUserInfo Beltefen
		{
			set{ _beltefen=value;}
			get{return _beltefen;}
		}
		#endregion Model

	}
}
