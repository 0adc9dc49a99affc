/*
 * Serializable account record tied to a parent Mo_AdminInfo, with bank-related text fields and a
 * payment password, all as plain string properties. No field is validated or transformed on get or
 * set, so the stored values are exactly what callers assign.
 */
using System;

namespace Model
{
    /// <summary>
    /// Model
    /// </summary>
    [Serializable]
   public class Cfb_UserInfo
    {
        private int _id;

         /// <summary>
	    /// ID
	    /// </summary>
	    public int Id
	    {
		    get { return _id; }
		    set { _id = value; }
	    }

        private Mo_AdminInfo _moAdmin;

         /// <summary>
	    /// 父账号ID
	    /// </summary>
	    public Mo_AdminInfo MoAdmin
	    {
		    get { return _moAdmin; }
		    set { _moAdmin = value; }
	    }

        private string _subfieldBank;

         /// <summary>
	    /// 子账号
	    /// </summary>
	    public string SubfieldBank
	    {
		    get { return _subfieldBank; }
		    set { _subfieldBank = value; }
	    }

        /// <summary>
        /// Stored as a string, so callers must parse it before doing any arithmetic; empty and null
        /// values are accepted.
        /// </summary>
        private string _bankNum;

         /// <summary>
	    /// 账户余额
	    /// </summary>
	    public string BankNum
	    {
		    get { return _bankNum; }
		    set { _bankNum = value; }
	    }

        private string _adminName;

         /// <summary>
	    /// 收款账户
	    /// </summary>
	    public string AdminName
	    {
		    get { return _adminName; }
		    set { _adminName = value; }
	    }

        private string _payPassword;

         /// <summary>
	    /// 支付密码
	    /// </summary>
	    public string PayPassword
	    {
		    get { return _payPassword; }
		    set { _payPassword = value; }
	    }
    }
}
