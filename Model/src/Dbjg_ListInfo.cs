/*
 * Holds one record as a serializable set of fields, each behind a plain get/set property with no
 * checks, and links to province, city and Dbjg_UserInfo objects by reference rather than by id.
 */
using System;
namespace Model
{
	/// <summary>
	/// Dbjg_ListInfo:实体类
	/// </summary>
	[Serializable]
	public class Dbjg_ListInfo
	{
		public Dbjg_ListInfo()
		{}
		#region Model
		private int _id;
		private string _linkMen;
		private string _linkType;
		private string _address;
		private string _email;
		/// <summary>
		/// Reference fields start null. Because the class is [Serializable], serializing an
		/// instance also serializes any object set here, so that object's type must be serializable
		/// as well.
		/// </summary>
		private ProvinceInfo _province;
		private CityInfo _city;
		private Dbjg_UserInfo _dbjg;
		private string _carInfo;
		/// <summary>
		/// Time and price are kept as free text, so any string is accepted and nothing here parses
		/// or compares them.
		/// </summary>
		private string _buyTime;
		private string _buyPrice;
		private string _carNum;
		private DateTime _applyTime;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string LinkMen
		{
			set{ _linkMen=value;}
			get{return _linkMen;}
		}
		public string LinkType
		{
			set{ _linkType=value;}
			get{return _linkType;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string Email
		{
			set{ _email=value;}
			get{return _email;}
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
		public Dbjg_UserInfo Dbjg
		{
			set{ _dbjg=value;}
			get{return _dbjg;}
		}
		public string CarInfo
		{
			set{ _carInfo=value;}
			get{return _carInfo;}
		}
		public string BuyTime
		{
			set{ _buyTime=value;}
			get{return _buyTime;}
		}
		public string BuyPrice
		{
			set{ _buyPrice=value;}
			get{return _buyPrice;}
		}
		public string CarNum
		{
			set{ _carNum=value;}
			get{return _carNum;}
		}
		public DateTime ApplyTime
		{
			set{ _applyTime=value;}
			get{return _applyTime;}
		}
		#endregion Model

	}
}
