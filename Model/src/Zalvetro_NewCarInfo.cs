/*
 * Serializable data holder for a new car listing. Each property reads or writes one private field
 * and nothing is validated, so callers own any range or null checks.
 */
using System;
namespace Model
{
	/// <summary>
	/// Zalvetro_NewCarInfo:实体类
	/// </summary>
	[Serializable]
	public class Zalvetro_NewCarInfo
	{
		public Zalvetro_NewCarInfo()
		{}
		#region Model
		private int _id;
		private string _carType;
		private string _carShape;
		/// <summary>
		/// Brand and series are held as related objects rather than keys, and nothing here keeps
		/// the series consistent with the brand.
		/// </summary>
		private CarBrandInfo _carBrand;
		private CarSeriesInfo _carSeries;
		/// <summary>
		/// A decimal keeps the price exact; it is 0 until it is set.
		/// </summary>
		private decimal _ourPrice;
		private string _gearbox;
		private string _size;
		private int _seatCount;
		private string _displacement;
		private string _detailedParameter;
		private string _logo;
		private int _click;
		/// <summary>
		/// Until it is set, ReleaseTime is DateTime.MinValue, the default for a DateTime field.
		/// </summary>
		private DateTime _releaseTime;
		/// <summary>
		/// Unlike ReleaseTime, ReplyTime is a plain string, so no date parsing or format check
		/// happens in this class.
		/// </summary>
		private string _replyTime;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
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
		public decimal OurPrice
		{
			set{ _ourPrice=value;}
			get{return _ourPrice;}
		}
		public string Gearbox
		{
			set{ _gearbox=value;}
			get{return _gearbox;}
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
		public string DetailedParameter
		{
			set{ _detailedParameter=value;}
			get{return _detailedParameter;}
		}
		public string Logo
		{
			set{ _logo=value;}
			get{return _logo;}
		}
		public int Click
		{
			set{ _click=value;}
			get{return _click;}
		}
		public DateTime ReleaseTime
		{
			set{ _releaseTime=value;}
			get{return _releaseTime;}
		}
		public string ReplyTime
		{
			set{ _replyTime=value;}
			get{return _replyTime;}
		}
		#endregion Model

	}
}
