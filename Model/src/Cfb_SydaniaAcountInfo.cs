using System;

namespace Model
{
    /// <summary>
    /// 代办商、车友会账户信息表(财富币账户)
    /// </summary>
    [Serializable]
    public class Cfb_SydaniaAcountInfo
    {
		/// <summary>
		/// Account tied to an institution through Cfjg.
		/// </summary>
		private int _id;
		/// <summary>
		/// 主键
		/// </summary>
		public int Id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		private CfjgUserInfo _cfjg;
		/// <summary>
		/// 机构外键
		/// </summary>
		public CfjgUserInfo Cfjg
		{
			get{ return _cfjg; }
			set{ _cfjg = value; }
		}
		private string _sydania_cfbLoginName;
		/// <summary>
		/// 登录帐号
		/// </summary>
		public string Sydania_cfbLoginName
		{
			get{ return _sydania_cfbLoginName; }
			set{ _sydania_cfbLoginName = value; }
		}
		/// <summary>
		/// Balance is decimal so currency amounts avoid binary rounding; nothing here stops it
		/// going negative.
		/// </summary>
		private decimal _balance;
		/// <summary>
		/// 财富币帐户余额
		/// </summary>
		public decimal Balance
		{
			get{ return _balance; }
			set{ _balance = value; }
		}
		/// <summary>
		/// SubTime defaults to DateTime.MinValue if unset.
		/// </summary>
		private DateTime _subTime;
		/// <summary>
		/// 开户日
		/// </summary>
		public DateTime SubTime
		{
			get{ return _subTime; }
			set{ _subTime = value; }
		}
	}
}
