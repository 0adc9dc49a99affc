/*
 * Holds one serializable record of plain get/set properties, none of which validates or converts
 * its value. Sydania, Brand, Series and Transact are object references that stay null until
 * assigned, while Count, SeatCount, Price and the three flags start at 0 or false.
 * Sydania_BuyCarInfoFields names every property in this same order. Adding or moving a property
 * here therefore means updating that enum to keep the two aligned.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sydania_BuyCarInfo:实体类
	/// </summary>
	[Serializable]
	public class Sydania_BuyCarInfo
	{
		public Sydania_BuyCarInfo()
		{}
		#region Model
		private int _id;
		private SydaniaUserInfo _sydania;
		private CarBrandInfo _brand;
		private CarSeriesInfo _series;
		private string _carType;
		/// <summary>
		/// Count is an int here, while Sydania_BuyUsedCarInfo keeps Count as a string, so code that
		/// copies between the two must convert.
		/// </summary>
		private int _count;
		/// <summary>
		/// Kept as a string rather than a DateTime, so no date parsing or checking happens here.
		/// </summary>
		private string _buyTime;
		private bool _isCommon;
		private bool _isGroup;
		private bool _isSpecial;
		private string _remark;
		private DateTime _applyTime;
		private decimal _price;
		private string _gearbox;
		private string _carShape;
		private string _size;
		private int _seatCount;
		private string _displacement;
		private TransactInfo _transact;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public SydaniaUserInfo Sydania
		{
			set{ _sydania=value;}
			get{return _sydania;}
		}
		public CarBrandInfo Brand
		{
			set{ _brand=value;}
			get{return _brand;}
		}
		public CarSeriesInfo Series
		{
			set{ _series=value;}
			get{return _series;}
		}
		public string CarType
		{
			set{ _carType=value;}
			get{return _carType;}
		}
		public int Count
		{
			set{ _count=value;}
			get{return _count;}
		}
		public string BuyTime
		{
			set{ _buyTime=value;}
			get{return _buyTime;}
		}
		public bool IsCommon
		{
			set{ _isCommon=value;}
			get{return _isCommon;}
		}
		public bool IsGroup
		{
			set{ _isGroup=value;}
			get{return _isGroup;}
		}
		public bool IsSpecial
		{
			set{ _isSpecial=value;}
			get{return _isSpecial;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public DateTime ApplyTime
		{
			set{ _applyTime=value;}
			get{return _applyTime;}
		}
		public decimal Price
		{
			set{ _price=value;}
			get{return _price;}
		}
		public string Gearbox
		{
			set{ _gearbox=value;}
			get{return _gearbox;}
		}
		public string CarShape
		{
			set{ _carShape=value;}
			get{return _carShape;}
		}
		public string Size
		{
			set{ _size=value;}
			get{return _size;}
		}
		public int SeatCount
		{
			set{ _seatCount=value;}
			get{return _seatCount;}
		}
		public string Displacement
		{
			set{ _displacement=value;}
			get{return _displacement;}
		}
		public TransactInfo Transact
		{
			set{ _transact=value;}
			get{return _transact;}
		}
		#endregion Model

	}
}
