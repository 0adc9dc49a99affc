/*
 * Records a decimal balance for one Cfb_UserInfo under its own Id. The setter stores the value as
 * given, so assigning replaces the balance rather than adding to it.
 */
using System;
namespace Model
{
	/// <summary>
	/// Cfb_UserBalance:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Cfb_UserBalance
	{
		public Cfb_UserBalance()
		{}
		#region Model
		private int _id;
		private Cfb_UserInfo _cfb_User;
		/// <summary>
		/// Starts at 0, and negative values are accepted.
		/// </summary>
		private decimal _balance;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public Cfb_UserInfo Cfb_User
        {
            set { _cfb_User = value; }
            get { return _cfb_User; }
        }
		public decimal Balance
		{
			set{ _balance=value;}
			get{return _balance;}
		}
		#endregion Model

	}
}
