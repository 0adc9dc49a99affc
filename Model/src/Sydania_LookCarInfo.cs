/*
 * Describes one record tied to a SydaniaUserInfo and a TransactInfo. It names a car by
 * CarBrandInfo and CarSeriesInfo objects plus free-text CarType and Remark strings.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sydania_LookCar:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Sydania_LookCarInfo
	{
		public Sydania_LookCarInfo()
		{}
		#region Model
		/// <summary>
		/// Sydania_LookCarInfo is a car wanted by a user, given by brand, series and type.
		/// </summary>
		private int _id;
		/// <summary>
		/// Brand and series are separate references, and nothing checks that the series belongs to
		/// the brand, so callers must keep the two consistent.
		/// </summary>
		private CarBrandInfo _carBrand;
		private CarSeriesInfo _carSeries;
		/// <summary>
		/// Unlike brand and series, the type is free text and is not linked to any lookup object.
		/// </summary>
		private string _carType;
		private string _remark;
		private SydaniaUserInfo _sydania;
		/// <summary>
		/// Null until set. Like the other object references, once set it is serialized along with
		/// this record.
		/// </summary>
		private TransactInfo _transact;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public CarBrandInfo CarBrand
        {
            set { _carBrand = value; }
            get { return _carBrand; }
        }
        public CarSeriesInfo CarSeries
        {
            set { _carSeries = value; }
            get { return _carSeries; }
        }
		public string CarType
		{
			set{ _carType=value;}
			get{return _carType;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
        public SydaniaUserInfo Sydania
        {
            set { _sydania = value; }
            get { return _sydania; }
        }
        public TransactInfo Transact
        {
            set { _transact = value; }
            get { return _transact; }
        }
		#endregion Model

	}
}
