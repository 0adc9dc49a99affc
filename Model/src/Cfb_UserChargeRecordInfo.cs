/*
 * Stores one charge record as flat fields: V_amount is a decimal, while V_oid, V_user, V_time and
 * V_moneytype are all kept as strings.
 */
using System;
namespace Model
{
	/// <summary>
	/// Cfb_UserChargeRecord:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Cfb_UserChargeRecordInfo
	{
		public Cfb_UserChargeRecordInfo()
		{}
		#region Model
		private int _id;
		private string _v_oid;
		/// <summary>
		/// Defaults to 0 when unset.
		/// </summary>
		private decimal _v_amount;
		private string _v_user;
		/// <summary>
		/// Kept as text, so no date parsing or format check happens here. Comparing or sorting by
		/// this value is string-based unless the caller parses it.
		/// </summary>
		private string _v_time;
		private string _v_moneytype;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
		public string V_oid
		{
			set{ _v_oid=value;}
			get{return _v_oid;}
		}
		public decimal V_amount
		{
			set{ _v_amount=value;}
			get{return _v_amount;}
		}
		public string V_user
		{
			set{ _v_user=value;}
			get{return _v_user;}
		}
		public string V_time
		{
			set{ _v_time=value;}
			get{return _v_time;}
		}
		public string V_moneytype
		{
			set{ _v_moneytype=value;}
			get{return _v_moneytype;}
		}
		#endregion Model

	}
}
