/*
 * Describes one parking-space listing offered for sale or rent. It holds the owning account, the
 * address, a count, both prices, a remark, an image string and a linked transaction record. All
 * nine properties are plain accessors over private fields with no checks, so any combination of
 * values can be stored. Numbers start at 0, and strings and references start at null.
 */
using System;
namespace Model
{
    /// <summary>
    /// 卖车位/出租车位
    /// </summary>
    [Serializable]
    public  class Midalio_SellOrHireCarportInfo
    {

        private int _id;
        /// <summary>
        /// Reference to the owning account. It is null until set and is serialized with this record
        /// when the class is serialized.
        /// </summary>
        private MidalioUserInfo _midalio;
        private string _carportAddress;
        /// <summary>
        /// Any int fits here, zero and negative included, and nothing ties this count to the prices
        /// below.
        /// </summary>
        private int _needCount;
        /// <summary>
        /// Both prices exist on every instance and neither is required, so an unset price reads as
        /// 0.
        /// </summary>
        private decimal _sellPrice;
        private decimal _hirePrice;
        private string _remark;
        private TransactInfo _transact;
        /// <summary>
        /// Stored as text only; the class neither loads nor checks what the string refers to.
        /// </summary>
        private string _img;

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
        /// 物业单场
        /// </summary>
        public MidalioUserInfo Midalio
        {
            get 
            { 
                return _midalio;
            }
            set
            {
                this._midalio = value;
            }
        }

        /// <summary>
        /// 地址
        /// </summary>
        public string CarportAddress
        {
            get 
            { 
                return _carportAddress;
            }
            set
            {
                this._carportAddress = value;
            }
        }

        /// <summary>
        /// 不同停车位数量
        /// </summary>
        public int NeedCount
        {
            get 
            { 
                return _needCount;
            }
            set
            {
                this._needCount = value;
            }
        }

        /// <summary>
        /// 出售价格
        /// </summary>
        public decimal SellPrice
        {
            get 
            { 
                return _sellPrice;
            }
            set
            {
                this._sellPrice = value;
            }
        }

        /// <summary>
        /// 出租价格
        /// </summary>
        public decimal HirePrice
        {
            get 
            { 
                return _hirePrice;
            }
            set
            {
                this._hirePrice = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get 
            { 
                return _remark;
            }
            set
            {
                this._remark = value;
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

        /// <summary>
        /// 图片
        /// </summary>
        public string Img
        {
            get 
            { 
                return _img;
            }
            set
            {
                // Null or empty strings are accepted as they are.
                this._img = value;
            }
        }
    }
}
