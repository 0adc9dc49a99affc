/*
 * Stores one submitted message as its content and time, with no link to any user; an unset
 * AdviceTime reads DateTime.MinValue.
 */
using System;

namespace Model
{
    /// <summary>
    /// 意见建议留言实体类
    /// </summary>
    [Serializable]
    public class Sys_AdviceInfo
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _adviceContent;

        public string AdviceContent
        {
            get { return _adviceContent; }
            set { _adviceContent = value; }
        }

        private DateTime _adviceTime;

        public DateTime AdviceTime
        {
            get { return _adviceTime; }
            set { _adviceTime = value; }
        }
        
    }
}
