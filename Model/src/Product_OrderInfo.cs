/*
 * Holds one order line: a ProductInfo link, an int Count, a Mo_AdminInfo link, a decimal SumPrice,
 * a ListNum string and an OrderTime DateTime. All are plain properties with no computation.
 */
using System;
namespace Model
{
	/// <summary>
	/// Product_OrderInfo:实体类
	/// </summary>
	[Serializable]
	public class Product_OrderInfo
	{
		public Product_OrderInfo()
		{}
		#region Model
		private int _id;
		private ProductInfo _product;
		/// <summary>
		/// _count is a plain int, and no range is enforced; 0 or negative values are kept as given.
		/// </summary>
		private int _count;
		private Mo_AdminInfo _loginAdmin;
		/// <summary>
		/// _sumPrice is stored on its own and is not computed from Count and Product.Price. With
		/// Count 3 and Price 9.50 it reads 28.50 only if 28.50 was assigned, and changing Count
		/// later leaves it unchanged.
		/// </summary>
		private decimal _sumPrice;
		/// <summary>
		/// _listNum is a string, so any text is stored as given.
		/// </summary>
		private string _listNum;
		private DateTime _orderTime;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public ProductInfo Product
		{
			set{ _product=value;}
			get{return _product;}
		}
		public int Count
		{
			set{ _count=value;}
			get{return _count;}
		}
		public Mo_AdminInfo LoginAdmin
		{
			set{ _loginAdmin=value;}
			get{return _loginAdmin;}
		}
		public decimal SumPrice
		{
			set{ _sumPrice=value;}
			get{return _sumPrice;}
		}
		public string ListNum
		{
			set{ _listNum=value;}
			get{return _listNum;}
		}
		public DateTime OrderTime
		{
			set{ _orderTime=value;}
			get{return _orderTime;}
		}
		#endregion Model

	}
}
