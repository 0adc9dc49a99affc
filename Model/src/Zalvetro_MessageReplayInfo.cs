/*
 * Holds one reply to a Zalvetro_MessageInfo: ReplayContent, ReplayTime, ReplayName and an Id, each
 * behind a get/set property that adds no logic.
 */
using System;

namespace Model
{
    /// <summary>
    /// Zalvetro_MessageReplayInfo:实体类
    /// </summary>
    [Serializable]
    public class Zalvetro_MessageReplayInfo
    {
        private int _id;
        private string _replayContent;
        private DateTime _replayTime;
		/// <summary>
		/// The setter stores the reference itself, so changes made through another holder of the
		/// same Zalvetro_MessageInfo appear here.
		/// </summary>
		private Zalvetro_MessageInfo _zalvetro_Message;
        /// <summary>
        /// ReplayName is plain text, not a reference to another record.
        /// </summary>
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
        public Zalvetro_MessageInfo Zalvetro_Message
		{
            get { return _zalvetro_Message; }
            set { _zalvetro_Message = value; }
        }
        public string ReplayName
        {
            get { return _replayName; }
            set { _replayName = value; }
        }
    }
}
