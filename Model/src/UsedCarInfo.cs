/*
 * Holds one used-car listing as mutable data: descriptive strings, CarBrandInfo and CarSeriesInfo
 * references, a seat count and a decimal Estimatedprice. It also keeps seller contact fields,
 * Province and City references, three flags, a ReplyTime and the owning UsedCarBranchInfo. No
 * property validates or converts input, so every rule about values rests with the callers.
 */
using System;
namespace Model
{
	/// <summary>
	/// UsedCarInfo:实体类
	/// </summary>
	[Serializable]
	public class UsedCarInfo
	{
		public UsedCarInfo()
		{}
		#region Model
		private int _id;
		private string _carType;
		private string _carShape;
		/// <summary>
		/// CarBrand and CarSeries are set separately, and nothing here ensures that the series
		/// belongs to the brand.
		/// </summary>
		private CarBrandInfo _carBrand;
		private CarSeriesInfo _carSeries;
		private string _gearbox;
		private string _size;
		/// <summary>
		/// SeatCount defaults to 0 and accepts any int, so 0 cannot be told apart from a count that
		/// was never set.
		/// </summary>
		private int _seatCount;
		private string _displacement;
		private string _detailedParameter;
		private string _introduce;
		private string _logo;
		/// <summary>
		/// Estimatedprice is decimal while NewCarPrice is a string, so comparing 50000 with "80000"
		/// needs NewCarPrice parsed first.
		/// </summary>
		private decimal _estimatedprice;
		/// <summary>
		/// UsedYear, UsedHowLong and BuyTime are free-form strings, unlike ReplyTime, so date
		/// arithmetic on them needs parsing first.
		/// </summary>
		private string _usedYear;
		private string _usedHowLong;
		private string _drivers;
		/// <summary>
		/// BranchName, LinkMen and LinkTel are stored on the listing itself, apart from any values
		/// in UsedBranch, so the two can differ.
		/// </summary>
		private string _branchName;
		private string _linkMen;
		private string _linkTel;
		private string _newCarPrice;
		private string _remark;
		private ProvinceInfo _province;
		private CityInfo _city;
		/// <summary>
		/// IsAuditing, IsCompleteProcedure and IsLicensePlate all read false until a caller assigns
		/// them.
		/// </summary>
		private bool _isAuditing;
		private string _buyTime;
		private string _carColor;
		private bool _isCompleteProcedure;
		private bool _isLicensePlate;
		private DateTime _replyTime;
		/// <summary>
		/// UsedBranch stays null for a listing no caller has linked to a branch, so readers that
		/// dereference it need a null check.
		/// </summary>
		private UsedCarBranchInfo _usedBranch;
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
		public string Introduce
		{
			set{ _introduce=value;}
			get{return _introduce;}
		}
		public string Logo
		{
			set{ _logo=value;}
			get{return _logo;}
		}
		public decimal Estimatedprice
		{
			set{ _estimatedprice=value;}
			get{return _estimatedprice;}
		}
		public string UsedYear
		{
			set{ _usedYear=value;}
			get{return _usedYear;}
		}
		public string UsedHowLong
		{
			set{ _usedHowLong=value;}
			get{return _usedHowLong;}
		}
		public string Drivers
		{
			set{ _drivers=value;}
			get{return _drivers;}
		}
		public string BranchName
		{
			set{ _branchName=value;}
			get{return _branchName;}
		}
		public string LinkMen
		{
			set{ _linkMen=value;}
			get{return _linkMen;}
		}
		public string LinkTel
		{
			set{ _linkTel=value;}
			get{return _linkTel;}
		}
		public string NewCarPrice
		{
			set{ _newCarPrice=value;}
			get{return _newCarPrice;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public ProvinceInfo Province
		{
			set{ _province=value;}
			get{return _province;}
		}
		public CityInfo City
		{
			set{ _city=value;}
			get{return _city;}
		}
		public bool IsAuditing
		{
			set{ _isAuditing=value;}
			get{return _isAuditing;}
		}
		public string BuyTime
		{
			set{ _buyTime=value;}
			get{return _buyTime;}
		}
		public string CarColor
		{
			set{ _carColor=value;}
			get{return _carColor;}
		}
		public bool IsCompleteProcedure
		{
			set{ _isCompleteProcedure=value;}
			get{return _isCompleteProcedure;}
		}
		public bool IsLicensePlate
		{
			set{ _isLicensePlate=value;}
			get{return _isLicensePlate;}
		}
		public DateTime ReplyTime
		{
			set{ _replyTime=value;}
			get{return _replyTime;}
		}
		public UsedCarBranchInfo UsedBranch
		{
			set{ _usedBranch=value;}
			get{return _usedBranch;}
		}
		#endregion Model

	}
}
