/*
 * Serializable message record linked to one CfjgUserInfo through Cfjg, with unchecked setters. It
 * matches Bxgs_MessageInfo except that a single link replaces Bxgs and Sydania.
 */
using System;
namespace Model
{
	/// <summary>
	/// Cfjg_MessageInfo:实体类
	/// </summary>
	[Serializable]
	public class Cfjg_MessageInfo
	{
		public Cfjg_MessageInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private DateTime _messageTime;
		private CfjgUserInfo _cfjg;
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
		public CfjgUserInfo Cfjg
		{
			set{ _cfjg=value;}
			get{return _cfjg;}
		}
		#endregion Model

	}
}
