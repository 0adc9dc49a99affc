/*
 * Serializable card record linking a card number, a bind date and a validity date to an admin
 * object, with setters that store values unchecked.
 */
using System;

namespace Model
{
    /// <summary>
    /// 信用卡类
    /// </summary>
    [Serializable]
    public class CreditInfo
    {
		private int _id;
		public int Id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		/// <summary>
		/// The card number is kept as a string, so leading zeros survive and no format is checked.
		/// </summary>
		private string _cardNum;
		/// <summary>
		/// 卡号
		/// </summary>
		public string CardNum
		{
			get{ return _cardNum; }
			set{ _cardNum = value; }
		}
		private DateTime _putDate;
		/// <summary>
		/// 绑定日期
		/// </summary>
		public DateTime PutDate
		{
			get{ return _putDate; }
			set{ _putDate = value; }
		}
		/// <summary>
		/// Unset dates stay DateTime.MinValue, and nothing here requires Validate to fall after
		/// PutDate.
		/// </summary>
		private DateTime _validate;
		/// <summary>
		/// 有效期
		/// </summary>
		public DateTime Validate
		{
			get{ return _validate; }
			set{ _validate = value; }
		}
		private Mo_AdminInfo _moAdmin;
		/// <summary>
		/// 管理员
		/// </summary>
		public Mo_AdminInfo MoAdmin
		{
			get{ return _moAdmin; }
			set{ _moAdmin = value; }
		}
	}
}
