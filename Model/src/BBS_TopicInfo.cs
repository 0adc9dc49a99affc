/*
 * Serializable entity holding one topic's values, each in a private field behind a plain get/set
 * property with no checks. Type and MoAdmin are object references that stay null until assigned.
 * ClickCount and ReplyCount start at 0, and ApplyTime starts at DateTime.MinValue, since the empty
 * constructor sets nothing.
 */
using System;
namespace Model
{
	/// <summary>
	/// BBS_TopicInfo:实体类
	/// </summary>
	[Serializable]
	public class BBS_TopicInfo
	{
		public BBS_TopicInfo()
		{}
		#region Model
		private int _id;
		private BBS_TypeInfo _type;
		private string _title;
		private string _content;
		private Mo_AdminInfo _moAdmin;
		private int _clickCount;
		private DateTime _applyTime;
		private int _replyCount;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public BBS_TypeInfo Type
		{
			set{ _type=value;}
			get{return _type;}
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
		public Mo_AdminInfo MoAdmin
		{
			set{ _moAdmin=value;}
			get{return _moAdmin;}
		}
		public int ClickCount
		{
			set{ _clickCount=value;}
			get{return _clickCount;}
		}
		public DateTime ApplyTime
		{
			set{ _applyTime=value;}
			get{return _applyTime;}
		}
		public int ReplyCount
		{
			set{ _replyCount=value;}
			get{return _replyCount;}
		}
		#endregion Model

	}
}
