/*
 * Stores one ProductInfo record as a mutable, [Serializable] object of fourteen private fields
 * with plain get/set properties. It holds three category links (TypeInfo, BigTypeInfo,
 * SmallTypeInfo), a decimal price, descriptive strings, a PjypsUserInfo link and an int counter.
 * Product_Img and Product_OrderInfo both link to a ProductInfo.
 */
using System;
namespace Model
{
	/// <summary>
	/// ProductInfo:实体类
	/// </summary>
	[Serializable]
	public class ProductInfo
	{
		public ProductInfo()
		{}
		#region Model
		private int _id;
		private string _productName;
		/// <summary>
		/// The three category links are assigned independently; setting one does not set or check
		/// the others.
		/// </summary>
		private TypeInfo _type;
		private BigTypeInfo _bigType;
		private SmallTypeInfo _smallType;
		/// <summary>
		/// decimal stores base-10 values exactly, so 0.10 + 0.20 gives exactly 0.30. The price
		/// defaults to 0 when unset.
		/// </summary>
		private decimal _price;
		private string _brand;
		private string _unit;
		private string _productModel;
		private string _producer;
		private string _introduce;
		private string _remark;
		/// <summary>
		/// _pjyps starts as null and holds the PjypsUserInfo last assigned.
		/// </summary>
		private PjypsUserInfo _pjyps;
		/// <summary>
		/// _click is 0 until assigned, and the class never changes it on its own.
		/// </summary>
		private int _click;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string ProductName
		{
			set{ _productName=value;}
			get{return _productName;}
		}
		public TypeInfo Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		public BigTypeInfo BigType
		{
			set{ _bigType=value;}
			get{return _bigType;}
		}
		public SmallTypeInfo SmallType
		{
			set{ _smallType=value;}
			get{return _smallType;}
		}
		public decimal Price
		{
			set{ _price=value;}
			get{return _price;}
		}
		public string Brand
		{
			set{ _brand=value;}
			get{return _brand;}
		}
		public string Unit
		{
			set{ _unit=value;}
			get{return _unit;}
		}
		public string ProductModel
		{
			set{ _productModel=value;}
			get{return _productModel;}
		}
		public string Producer
		{
			set{ _producer=value;}
			get{return _producer;}
		}
		public string Introduce
		{
			set{ _introduce=value;}
			get{return _introduce;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public PjypsUserInfo Pjyps
		{
			set{ _pjyps=value;}
			get{return _pjyps;}
		}
		public int Click
		{
			set{ _click=value;}
			get{return _click;}
		}
		#endregion Model

	}
}
