/*
 * Serializable reply to a Selrolio_MessageInfo with reply text, time and replier name, laid out
 * the same way as Dorlarel_MessageReplayInfo. The replier name is free text, not a link to a user
 * record.
 */
using System;

namespace Model
{
    /// <summary>
    /// 问题回复
    /// </summary>
    [Serializable]
   public class Selrolio_MessageReplayInfo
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

        /// <summary>
        /// Left unset, this stays DateTime.MinValue, so callers must assign it when the reply is
        /// made.
        /// </summary>
        private DateTime _replayTime;

         /// <summary>
	    /// 回复时间
	    /// </summary>
	    public DateTime ReplayTime
	    {
		    get { return _replayTime; }
		    set { _replayTime = value; }
	    }

        private Selrolio_MessageInfo _selrolio_Message;

         /// <summary>
	    /// 问题
	    /// </summary>
	    public Selrolio_MessageInfo Selrolio_Message
	    {
		    get { return _selrolio_Message; }
		    set { _selrolio_Message = value; }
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
