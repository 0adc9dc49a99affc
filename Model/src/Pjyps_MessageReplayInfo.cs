/*
 * Holds one reply to a Pjyps_MessageInfo: ReplayContent, ReplayTime, a ReplayName string and an
 * Id, each kept in a field behind a plain get/set property.
 */
using System;

namespace Model
{
    /// <summary>
    /// Pjyps_MessageReplayInfo:实体类
    /// </summary>
    [Serializable]
    public class Pjyps_MessageReplayInfo
    {
        private int _id;
        private string _replayContent;
        /// <summary>
        /// Stays DateTime.MinValue until assigned, and the setter does not force any time zone or
        /// Kind.
        /// </summary>
        private DateTime _replayTime;
		/// <summary>
		/// Only the reference is stored, so the reply and the message share the same object.
		/// </summary>
		private Pjyps_MessageInfo _pjyps_Message;
        private string _replayName;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string ReplayContent
        {
            get { return _replayContent; }
            set { _replayContent = value; }
        }
        public DateTime ReplayTime
        {
            get { return _replayTime; }
            set { _replayTime = value; }
        }
        public Pjyps_MessageInfo Pjyps_Message
		{
            get { return _pjyps_Message; }
            set { _pjyps_Message = value; }
        }
        public string ReplayName
        {
            get { return _replayName; }
            set { _replayName = value; }
        }
    }
}
