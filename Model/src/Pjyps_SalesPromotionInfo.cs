/*
 * Holds a title, content, an ApplyTime DateTime and a PjypsUserInfo link, using the same five
 * fields as Pjyps_NewsInfo and Pjyps_NoticeInfo.
 */
using System;
namespace Model
{
	/// <summary>
	/// Pjyps_SalesPromotionInfo:实体类
	/// </summary>
	[Serializable]
	public class Pjyps_SalesPromotionInfo
	{
		public Pjyps_SalesPromotionInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		/// <summary>
		/// _applyTime stays at DateTime.MinValue until it is assigned.
		/// </summary>
		private DateTime _applyTime;
		/// <summary>
		/// The PjypsUserInfo link is null on a new instance.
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
		public DateTime ApplyTime
		{
			set{ _applyTime=value;}
			get{return _applyTime;}
		}
		public PjypsUserInfo Pjyps
		{
			set{ _pjyps=value;}
			get{return _pjyps;}
		}
		#endregion Model

	}
}
