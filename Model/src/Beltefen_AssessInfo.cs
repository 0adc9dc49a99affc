/*
 * Serializable record of one assessment: an integer key, free text, the BeltefenUserInfo it
 * belongs to and a time, each held in a private field behind a plain get/set property with no
 * checks.
 */
using System;

namespace Model
{
    /// <summary>
    /// 驾驶学校学员点评
    /// </summary>
    [Serializable]
   public class Beltefen_AssessInfo
    {
        private int _id;

         /// <summary>
	    /// 标识
	    /// </summary>
	    public int Id
	    {
		    get { return _id; }
		    set { _id = value; }
	    }

        private string _estimateContent;

         /// <summary>
	    /// 评价内容
	    /// </summary>
	    public string EstimateContent
	    {
		    get { return _estimateContent; }
		    set { _estimateContent = value; }
	    }

        /// <summary>
        /// Holds the whole user object, not its key, and stays null until assigned.
        /// </summary>
        private BeltefenUserInfo _beltefen;

         /// <summary>
	    /// 驾校用户
	    /// </summary>
	    public BeltefenUserInfo Beltefen
	    {
		    get { return _beltefen; }
		    set { _beltefen = value; }
	    }

        private DateTime _replyTime;

         /// <summary>
	    /// 评价时间
	    /// </summary>
	    public DateTime ReplyTime
	    {
		    get { return _replyTime; }
		    set { _replyTime = value; }
	    }
    }
}
