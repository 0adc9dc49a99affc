/*
 * Stores one message's content and time with the UsedCarBranchInfo object it concerns, matching
 * Talvanex_MessageOnline apart from that linked type.
 */
using System;

namespace Model
{
    /// <summary>
    /// 意见留言的实体类
    /// </summary>
    [Serializable]
    public class UsedCar_MessageOnline
    {
        /// <summary>
        /// ID
        /// </summary>
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 发送的留言内容
        /// </summary>
        private string _content;

        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// 发送时间
        /// </summary>
        private DateTime _applyTime;

        /// <summary>
        /// As a value type, an unset ApplyTime reads DateTime.MinValue.
        /// </summary>
        public DateTime ApplyTime
        {
            get { return _applyTime; }
            set { _applyTime = value; }
        }

        /// <summary>
        /// 厂家
        /// </summary>
        private UsedCarBranchInfo _usedCarBranch;

        /// <summary>
        /// UsedCarBranch stays null until assigned; serializing a non-null one requires
        /// UsedCarBranchInfo to be serializable as well.
        /// </summary>
        public UsedCarBranchInfo UsedCarBranch
        {
            get { return _usedCarBranch; }
            set { _usedCarBranch = value; }
        }
        
    }
}
