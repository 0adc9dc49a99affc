/*
 * Serializable snapshot of an account amount linked to a Cfb_UserInfo and a Cfb_StatusInfo, with a
 * time and a flag. The class adds no rules: status, amount and time can be set independently, so
 * keeping them consistent is up to the caller.
 */
using System;

namespace Model
{
    /// <summary>
    /// 创富宝账户余额
    /// </summary>
    [Serializable]
   public class Cfb_AccountStatusInfo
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

        private Cfb_StatusInfo _status;

         /// <summary>
	    /// 账户状态
	    /// </summary>
	    public Cfb_StatusInfo Status
	    {
		    get { return _status; }
		    set { _status = value; }
	    }

        /// <summary>
        /// decimal keeps base-10 money amounts exact; the setter accepts zero and negative values
        /// alike.
        /// </summary>
        private decimal _balance;

         /// <summary>
	    /// 金额
	    /// </summary>
	    public decimal Balance
	    {
		    get { return _balance; }
		    set { _balance = value; }
	    }

        private DateTime _replyTime;

         /// <summary>
	    /// 审核时间
	    /// </summary>
	    public DateTime ReplyTime
	    {
		    get { return _replyTime; }
		    set { _replyTime = value; }
	    }

        private Cfb_UserInfo _cfb_User;

         /// <summary>
	    /// 账户用户名
	    /// </summary>
	    public Cfb_UserInfo Cfb_User
	    {
		    get { return _cfb_User; }
		    set { _cfb_User = value; }
	    }

        /// <summary>
        /// Two-state flag; which account kind true and false stand for is not fixed here.
        /// </summary>
        private bool _accountType;

         /// <summary>
	    /// 账户类型
	    /// </summary>
	    public bool AccountType
	    {
		    get { return _accountType; }
		    set { _accountType = value; }
	    }
    }
}
