/*
 * Describes one carport listing owned by a SydaniaUserInfo. It holds an address, two decimal
 * prices, a remark, an image string and a linked TransactInfo.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sydania_SellOrHireCarport:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Sydania_SellOrHireCarportInfo
	{
		public Sydania_SellOrHireCarportInfo()
		{}
		#region Model
		/// <summary>
		/// Sydania_SellOrHireCarportInfo is a parking space offered for hire or sale.
		/// </summary>
		private int _id;
		private SydaniaUserInfo _sydania;
		private string _carportAddress;
		/// <summary>
		/// Both prices are independent decimals that default to 0. Nothing here requires either one
		/// to be set, so a listing can show a hire price, a sell price, both, or neither as 0.
		/// </summary>
		private decimal _hirePrice;
		private decimal _sellPrice;
		private string _carportRemark;
		/// <summary>
		/// Null until assigned.
		/// </summary>
		private TransactInfo _transact;
		/// <summary>
		/// Held as a plain string, and nothing here checks that it names an existing image.
		/// </summary>
		private string _img;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public SydaniaUserInfo Sydania
        {
            set { _sydania = value; }
            get { return _sydania; }
        }
		public string CarportAddress
		{
			set{ _carportAddress=value;}
			get{return _carportAddress;}
		}
		public decimal HirePrice
		{
			set{ _hirePrice=value;}
			get{return _hirePrice;}
		}
		public decimal SellPrice
		{
			set{ _sellPrice=value;}
			get{return _sellPrice;}
		}
		public string CarportRemark
		{
			set{ _carportRemark=value;}
			get{return _carportRemark;}
		}
        public TransactInfo Transact
        {
            set { _transact = value; }
            get { return _transact; }
        }
		public string Img
		{
			set{ _img=value;}
			get{return _img;}
		}
		#endregion Model

	}
}
