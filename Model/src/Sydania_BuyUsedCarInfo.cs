/*
 * Holds one serializable record of plain get/set properties that accept any value without checks.
 * Sydania, Brand, Series and Transact are whole-object references that are null on a new instance,
 * and ApplyTime starts at DateTime.MinValue. Sydania_BuyUsedCarInfoFields lists every property
 * here in the same order, so the two must change together.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sydania_BuyUsedCarInfo:实体类
	/// </summary>
	[Serializable]
	public class Sydania_BuyUsedCarInfo
	{
		public Sydania_BuyUsedCarInfo()
		{}
		#region Model
		private int _id;
		private SydaniaUserInfo _sydania;
		private CarBrandInfo _brand;
		private CarSeriesInfo _series;
		private string _carType;
		/// <summary>
		/// Count is a string here, unlike the int Count on Sydania_BuyCarInfo, so any numeric use
		/// needs parsing by the caller.
		/// </summary>
		private string _count;
		private string _buyTime;
		private string _remark;
		private DateTime _applyTime;
		private string _carShape;
		private string _gearbox;
		private string _size;
		private int _seatCount;
		private string _displacement;
		/// <summary>
		/// Held as a decimal, which keeps fractional amounts exactly; it starts at 0 and nothing
		/// here rejects negatives.
		/// </summary>
		private decimal _estimatedprice;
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
		public string Count
		{
			set{ _count=value;}
			get{return _count;}
		}
		public string BuyTime
		{
			set{ _buyTime=value;}
			get{return _buyTime;}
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
		public string CarShape
		{
			set{ _carShape=value;}
			get{return _carShape;}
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
		public decimal Estimatedprice
		{
			set{ _estimatedprice=value;}
			get{return _estimatedprice;}
		}
		public TransactInfo Transact
		{
			set{ _transact=value;}
			get{return _transact;}
		}
		#endregion Model

	}
}
