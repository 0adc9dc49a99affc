/*
 * Stores one reply as its text, its time, the replier's name as plain text and the Fs_MessageInfo
 * object it answers; because that parent is held as an object, serializing a reply also serializes
 * the message it points to.
 */
using System;

namespace Model
{
    /// <summary>
    /// 厂商回复留言
    /// </summary>
    [Serializable]
    public class Fs_MessageReplayInfo
    {
        /// <summary>
        ///  ID
        /// </summary>
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        ///  留言内容
        /// </summary>
        private string _replayContent;

        public string ReplayContent
        {
            get { return _replayContent; }
            set { _replayContent = value; }
        }

        /// <summary>
        /// 回复时间
        /// </summary>
        private DateTime _replayTime;

        public DateTime ReplayTime
        {
            get { return _replayTime; }
            set { _replayTime = value; }
        }

        /// <summary>
        /// 属于哪个留言
        /// </summary>
        private Fs_MessageInfo _fs_Message;

        /// <summary>
        /// A null Fs_Message leaves the reply unattached; a non-null one requires Fs_MessageInfo to
        /// be serializable as well.
        /// </summary>
        public Fs_MessageInfo Fs_Message
        {
            get { return _fs_Message; }
            set { _fs_Message = value; }
        }

        /// <summary>
        /// 回复人，就是厂家的用户名
        /// </summary>
        private string _replayName;

        /// <summary>
        /// ReplayName is a bare string, not a link to a user object, so nothing ties it to an
        /// existing account.
        /// </summary>
        public string ReplayName
        {
            get { return _replayName; }
            set { _replayName = value; }
        }
        
    }
}
