/*
 * Holds a title, a content string and a reply-time string for one Midalio_BiddingInfo record, each
 * behind a plain get/set property.
 */
using System;
namespace Model
{
	/// <summary>
	/// Midalio_BiddingInfo:实体类
	/// </summary>
	[Serializable]
	public class Midalio_BiddingInfo
	{
		public Midalio_BiddingInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		/// <summary>
		/// _replyTime is a string, not a DateTime, so any text is kept exactly as assigned and no
		/// date parsing or ordering happens here.
		/// </summary>
		private string _replyTime;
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
		public string ReplyTime
		{
			set{ _replyTime=value;}
			get{return _replyTime;}
		}
		#endregion Model

	}
}
