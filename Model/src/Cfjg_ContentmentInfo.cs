using System;

namespace Model
{
    /// <summary>
    /// 顾客满意度评价表
    /// </summary>
    [Serializable]
    public class Cfjg_ContentmentInfo
    {
		/// <summary>
		/// Holds four separate vote counts; nothing keeps them non-negative or derives a total.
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
		/// <summary>
		/// Example: counts 5, 3, 1, 1 give 10 ratings, 8 of them satisfied or better; callers must
		/// sum them.
		/// </summary>
		private int _contentmentMuch;
		/// <summary>
		/// 很满意
		/// </summary>
		public int ContentmentMuch
		{
			get{ return _contentmentMuch; }
			set{ _contentmentMuch = value; }
		}
		private int _contentment;
		/// <summary>
		/// 满意
		/// </summary>
		public int Contentment
		{
			get{ return _contentment; }
			set{ _contentment = value; }
		}
		private int _contentmentCommon;
		/// <summary>
		/// 一般
		/// </summary>
		public int ContentmentCommon
		{
			get{ return _contentmentCommon; }
			set{ _contentmentCommon = value; }
		}
		private int _contentmentNone;
		/// <summary>
		/// 不满意
		/// </summary>
		public int ContentmentNone
		{
			get{ return _contentmentNone; }
			set{ _contentmentNone = value; }
		}
		/// <summary>
		/// Link to the rated institution, null until set.
		/// </summary>
		private CfjgUserInfo _cfjg;
		/// <summary>
		/// 外键
		/// </summary>
		public CfjgUserInfo Cfjg
		{
			get{ return _cfjg; }
			set{ _cfjg = value; }
		}

	}
}
