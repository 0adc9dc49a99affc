/*
 * Serializable request by a SydaniaUserInfo for parking space: address, count, separate rent and
 * buy flags, remarks and a TransactInfo. Properties only store their values, so a request can
 * carry both flags true, both false, or a zero or negative count.
 */
using System;

namespace Model
{
    /// <summary>
    /// 车友合用车位
    /// </summary>
    [Serializable]
  public  class Sydania_NeedCarportInfo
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

        private SydaniaUserInfo _sydania;

         /// <summary>
	    /// 车友
	    /// </summary>
	    public SydaniaUserInfo Sydania
	    {
		    get { return _sydania; }
		    set { _sydania = value; }
	    }

        private string _needAddress;

         /// <summary>
	    /// 需要车位地址
	    /// </summary>
	    public string NeedAddress
	    {
		    get { return _needAddress; }
		    set { _needAddress = value; }
	    }

        /// <summary>
        /// Plain int with no minimum check, so zero and negative counts are stored as given.
        /// </summary>
        private int _needCount;

         /// <summary>
	    /// 需要车位数量
	    /// </summary>
	    public int NeedCount
	    {
		    get { return _needCount; }
		    set { _needCount = value; }
	    }

        /// <summary>
        /// Set independently of IsBuy; the class does not make the two flags exclusive.
        /// </summary>
        private bool _isHire;

         /// <summary>
	    /// 是否租用
	    /// </summary>
	    public bool IsHire
	    {
		    get { return _isHire; }
		    set { _isHire = value; }
	    }

        private bool _isBuy;

         /// <summary>
	    /// 是否购买
	    /// </summary>
	    public bool IsBuy
	    {
		    get { return _isBuy; }
		    set { _isBuy = value; }
	    }

        private string _needRemark;

         /// <summary>
	    /// 需求备注
	    /// </summary>
	    public string NeedRemark
	    {
		    get { return _needRemark; }
		    set { _needRemark = value; }
	    }

        /// <summary>
        /// Transaction object reference, null until assigned.
        /// </summary>
        private TransactInfo _transact;

         /// <summary>
	    /// 交易方式
	    /// </summary>
	    public TransactInfo Transact
	    {
		    get { return _transact; }
		    set { _transact = value; }
	    }
    }
}
