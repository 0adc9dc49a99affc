using System;

namespace Model
{
    /// <summary>
    /// 评论信息表
    /// </summary>
    [Serializable]
    public class Fs_AssessInfo
    {
		/// <summary>
		/// Driving school comment, same shape as the institution comment class.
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
		private FsUserInfo _fs;
		/// <summary>
		/// 外键
		/// </summary>
		public FsUserInfo Fs
		{
			get{ return _fs; }
			set{ _fs = value; }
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
		/// ReplyTime defaults to DateTime.MinValue when unset.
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
