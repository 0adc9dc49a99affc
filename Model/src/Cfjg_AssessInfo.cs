using System;

namespace Model
{
    /// <summary>
    /// 评论信息表
    /// </summary>
    [Serializable]
    public class Cfjg_AssessInfo
    {
		/// <summary>
		/// Comment rows link to their institution through Cfjg, which is null until set.
		/// </summary>
		private int _id;
		/// <summary>
		/// 主键
		/// </summary>
		public int Id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		private CfjgUserInfo _cfjg;
		/// <summary>
		/// 外键
		/// </summary>
		public CfjgUserInfo Cfjg
		{
			get{ return _cfjg; }
			set{ _cfjg = value; }
		}
		private string _estimateContent;
		/// <summary>
		/// 评论
		/// </summary>
		public string EstimateContent
		{
			get{ return _estimateContent; }
			set{ _estimateContent = value; }
		}
		/// <summary>
		/// ReplyTime defaults to DateTime.MinValue if never assigned.
		/// </summary>
		private DateTime _replyTime;
		/// <summary>
		/// 回复时间
		/// </summary>
		public DateTime ReplyTime
		{
			get{ return _replyTime; }
			set{ _replyTime = value; }
		}
	}
}
