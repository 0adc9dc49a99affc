/*
 * Holds one reply as a plain serializable record: its Content text, ReplyTime and Id, plus
 * references to a Mo_AdminInfo and the Blog_MessageInfo replied to. Every property reads and
 * writes its backing field directly, with no checks.
 */
using System;

namespace Model
{
    /// <summary>
    /// Blog_Message_ReplyInfo:实体类
    /// </summary>
    [Serializable]
    public class Blog_Message_ReplyInfo
    {
        private int _id;
        private string _content;
        /// <summary>
        /// Defaults to DateTime.MinValue until a caller assigns it.
        /// </summary>
        private DateTime _replyTime;
		private Mo_AdminInfo _moAdmin;
		private Blog_MessageInfo _message;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }
        public DateTime ReplyTime
        {
            get { return _replyTime; }
            set { _replyTime = value; }
        }
        public Mo_AdminInfo MoAdmin
		{
            get { return _moAdmin; }
            set { _moAdmin = value; }
        }
        public Blog_MessageInfo Message
		{
            get { return _message; }
            set { _message = value; }
        }
    }
}
