/*
 * Holds one serializable record of plain get/set properties, with Type and SmallType held as whole
 * Sys_Product_TypeInfo and Sys_Product_SmallTypeInfo objects. Nothing here checks values or keeps
 * the three flags consistent with each other, and all three start false. Sys_ProductOrder refers
 * to this class through its SysProduct property.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sys_Hot_ProductInfo:实体类
	/// </summary>
	[Serializable]
	public class Sys_Hot_ProductInfo
	{
		public Sys_Hot_ProductInfo()
		{}
		#region Model
		private int _id;
		private string _productName;
		private Sys_Product_TypeInfo _type;
		private Sys_Product_SmallTypeInfo _smallType;
		/// <summary>
		/// A decimal that starts at 0, so fractional prices are kept exactly; sign and range are
		/// not checked.
		/// </summary>
		private decimal _price;
		private string _brand;
		private string _productModel;
		private string _remark;
		private string _logo;
		private string _produceCity;
		/// <summary>
		/// A string rather than a number, so any arithmetic on it needs parsing by the caller.
		/// </summary>
		private string _sumNumber;
		private string _intro;
		private bool _isHot;
		private bool _isNew;
		private bool _isAuditing;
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
		public Sys_Product_TypeInfo Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		public Sys_Product_SmallTypeInfo SmallType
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
		public string ProductModel
		{
			set{ _productModel=value;}
			get{return _productModel;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public string Logo
		{
			set{ _logo=value;}
			get{return _logo;}
		}
		public string ProduceCity
		{
			set{ _produceCity=value;}
			get{return _produceCity;}
		}
		public string SumNumber
		{
			set{ _sumNumber=value;}
			get{return _sumNumber;}
		}
		public string Intro
		{
			set{ _intro=value;}
			get{return _intro;}
		}
		public bool IsHot
		{
			set{ _isHot=value;}
			get{return _isHot;}
		}
		public bool IsNew
		{
			set{ _isNew=value;}
			get{return _isNew;}
		}
		public bool IsAuditing
		{
			set{ _isAuditing=value;}
			get{return _isAuditing;}
		}
		#endregion Model

	}
}
