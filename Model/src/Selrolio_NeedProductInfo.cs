using System;
namespace Model
{
    /// <summary>
    /// 需求产品
    /// </summary>
    [Serializable]
    public  class Selrolio_NeedProductInfo
    {

        private int _id;
        private SelrolioUserInfo _selrolio;
        /// <summary>
        /// All references below start as null; readers must check Selrolio and Transact before
        /// dereferencing them.
        /// </summary>
        private string _needRemark;
        /// <summary>
        /// HowLong is free text, not a number or TimeSpan, so durations cannot be compared or
        /// summed without parsing.
        /// </summary>
        private string _howLong;
        /// <summary>
        /// Transact links the demand to a transaction record; it stays null until one is assigned.
        /// </summary>
        private TransactInfo _transact;

        /// <summary>
        /// 流水号
        /// </summary>
        public int Id
        {
            get 
            { 
                return _id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        ///  物资管理
        /// </summary>
        public SelrolioUserInfo Selrolio
        {
            get
            {
                return _selrolio;
            }
            set
            {
                this._selrolio = value;
            }
        }

        /// <summary>
        /// 需求说明
        /// </summary>
        public string NeedRemark
        {
            get 
            { 
                return _needRemark;
            }
            set
            {
                this._needRemark = value;
            }
        }

        /// <summary>
        /// 需求时间
        /// </summary>
        public string HowLong
        {
            get 
            { 
                return _howLong;
            }
            set
            {
                this._howLong = value;
            }
        }

        /// <summary>
        /// 交易记录
        /// </summary>
        public TransactInfo Transact
        {
            get 
            { 
                return _transact;
            }
            set
            {
                this._transact = value;
            }
        }
    }
}
