/*
 * Serializable product record linked to a CfjgUserInfo through Cfjg and classified by three
 * separate references: Type, BigType and SmallType. Setters store values unchecked, so nothing
 * here keeps the three classification links consistent with each other. All links start null.
 */
using System;
namespace Model
{
	/// <summary>
	/// Cfjg_SellProductInfo:实体类
	/// </summary>
	[Serializable]
	public class Cfjg_SellProductInfo
	{
		public Cfjg_SellProductInfo()
		{}
		#region Model
		private int _id;
		private CfjgUserInfo _cfjg;
		private string _productName;
		private TypeInfo _type;
		private BigTypeInfo _bigType;
		private SmallTypeInfo _smallType;
		/// <summary>
		/// Price is a decimal, which holds base-10 amounts exactly, so 0.1 plus 0.2 gives exactly
		/// 0.3. It defaults to 0 and may be set negative.
		/// </summary>
		private decimal _price;
		private string _brand;
		private string _unit;
		private string _productModel;
		private string _producer;
		private string _introduce;
		private string _remark;
		/// <summary>
		/// Img is a plain string with no format check, and it is null until assigned.
		/// </summary>
		private string _img;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public CfjgUserInfo Cfjg
		{
			set{ _cfjg=value;}
			get{return _cfjg;}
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
		public string Img
		{
			set{ _img=value;}
			get{return _img;}
		}
		#endregion Model

	}
}
