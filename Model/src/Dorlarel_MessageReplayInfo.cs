/*
 * Serializable reply to a Dorlarel_MessageInfo, holding the reply text, its time and the replier's
 * name as plain properties. The replier is a free-text string rather than a user object, so
 * nothing ties the reply to an account.
 */
using System;

namespace Model
{
    /// <summary>
    /// 留言回复
    /// </summary>
    [Serializable]
   public class Dorlarel_MessageReplayInfo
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

        private string _replayContent;

         /// <summary>
	    /// 回复内容
	    /// </summary>
	    public string ReplayContent
	    {
		    get { return _replayContent; }
		    set { _replayContent = value; }
	    }

        private DateTime _replayTime;

         /// <summary>
	    /// 回复日期
	    /// </summary>
	    public DateTime ReplayTime
	    {
		    get { return _replayTime; }
		    set { _replayTime = value; }
	    }

        /// <summary>
        /// Reference to the parent message object; a reply with this left null has no parent.
        /// </summary>
        private Dorlarel_MessageInfo _dorlarel_Message;

         /// <summary>
	    /// 问题
	    /// </summary>
	    public Dorlarel_MessageInfo Dorlarel_Message
	    {
		    get { return _dorlarel_Message; }
		    set { _dorlarel_Message = value; }
	    }

        private string _replayName;

         /// <summary>
	    /// 回复姓名
	    /// </summary>
	    public string ReplayName
	    {
		    get { return _replayName; }
		    set { _replayName = value; }
	    }
    }
}
