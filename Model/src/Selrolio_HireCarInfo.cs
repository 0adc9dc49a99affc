/*
 * Holds one serializable record of plain properties over private fields, none of which checks or
 * converts what is assigned. A fresh instance holds 0 in the int prices and counts, false in
 * IsAlowBuddy, and null in every string and object reference. Readers must therefore handle nulls
 * until a caller fills them in. CarBrand, CarSeries and Selrolio refer to other entities as whole
 * objects rather than ids.
 */
using System;
namespace Model
{
	/// <summary>
	/// Selrolio_HireCarInfo:实体类
	/// </summary>
	[Serializable]
	public class Selrolio_HireCarInfo
	{
		public Selrolio_HireCarInfo()
		{}
		#region Model
		private int _id;
		private CarBrandInfo _carBrand;
		private CarSeriesInfo _carSeries;
		private string _carType;
		private string _carShape;
		private int _seatCount;
		private string _gearBox;
		/// <summary>
		/// The prices here are int, so fractional amounts cannot be stored; Sydania_BuyCarInfo, by
		/// contrast, uses decimal for its Price.
		/// </summary>
		private int _priceOneDay;
		private SelrolioUserInfo _selrolio;
		private Selrolio_CarStatu _status;
		private int _priceOneMonth;
		private int _overtopMileagePrice;
		private int _overtopTimePrice;
		private bool _isAlowBuddy;
		private string _logo;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public CarBrandInfo CarBrand
		{
			set{ _carBrand=value;}
			get{return _carBrand;}
		}
		public CarSeriesInfo CarSeries
		{
			set{ _carSeries=value;}
			get{return _carSeries;}
		}
		public string CarType
		{
			set{ _carType=value;}
			get{return _carType;}
		}
		public string CarShape
		{
			set{ _carShape=value;}
			get{return _carShape;}
		}
		public int SeatCount
		{
			set{ _seatCount=value;}
			get{return _seatCount;}
		}
		public string GearBox
		{
			set{ _gearBox=value;}
			get{return _gearBox;}
		}
		public int PriceOneDay
		{
			set{ _priceOneDay=value;}
			get{return _priceOneDay;}
		}
		public SelrolioUserInfo Selrolio
		{
			set{ _selrolio=value;}
			get{return _selrolio;}
		}
		public Selrolio_CarStatu Status
		{
			set{ _status=value;}
			get{return _status;}
		}
		public int PriceOneMonth
		{
			set{ _priceOneMonth=value;}
			get{return _priceOneMonth;}
		}
		public int OvertopMileagePrice
		{
			set{ _overtopMileagePrice=value;}
			get{return _overtopMileagePrice;}
		}
		public int OvertopTimePrice
		{
			set{ _overtopTimePrice=value;}
			get{return _overtopTimePrice;}
		}
		public bool IsAlowBuddy
		{
			set{ _isAlowBuddy=value;}
			get{return _isAlowBuddy;}
		}
		public string Logo
		{
			set{ _logo=value;}
			get{return _logo;}
		}
		#endregion Model

	}
}
