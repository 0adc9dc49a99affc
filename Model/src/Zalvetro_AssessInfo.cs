/*
 * Records one evaluation entry for a Zalvetro account, holding its text and a reply time under an
 * Id. The properties read and write their fields directly, with no checks or conversion.
 */
using System;
namespace Model
{
    /// <summary>
    /// 车手测评表
    /// </summary>
    [Serializable]
    public  class Zalvetro_AssessInfo
    {
        private int _id;
        private ZalvetroUserInfo _zalvetro;
        private string _estimateContent;
        /// <summary>
        /// DateTime is a value type, so an unset ReplyTime reads as DateTime.MinValue rather than
        /// null, and callers cannot tell "never set" apart from that value.
        /// </summary>
        private DateTime _replyTime;
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public ZalvetroUserInfo Zalvetro
        {
            get
            {
                return _zalvetro;
            }
            set
            {
                _zalvetro = value;
            }
        }
        public string EstimateContent
        {
            get
            {
                return _estimateContent;
            }
            set
            {
                _estimateContent = value;
            }
        }
        public DateTime ReplyTime
        {
            get
            {
                return _replyTime;
            }
            set
            {
                _replyTime = value;
            }
        }
    }
}
