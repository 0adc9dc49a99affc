/*
 * Holds one Midalio_SellCarportInfo record: contact and address strings, two time strings, two
 * price strings and ProvinceInfo/CityInfo links. Every value passes through its property
 * unchanged.
 */
using System;
namespace Model
{
	/// <summary>
	/// Midalio_SellCarportInfo:实体类
	/// </summary>
	[Serializable]
	public class Midalio_SellCarportInfo
	{
		public Midalio_SellCarportInfo()
		{}
		#region Model
		private int _id;
		private string _address;
		private string _linkMen;
		private string _linkTel;
		private string _replyTime;
		/// <summary>
		/// Both _replyTime and _sellTime are strings, so they are stored as given with no date
		/// parsing.
		/// </summary>
		private string _sellTime;
		/// <summary>
		/// Both prices are strings rather than a numeric type, so no rounding or comparison
		/// applies. "1200" and "1,200.00" are both stored exactly as written, and they are not
		/// equal as strings.
		/// </summary>
		private string _hirePrice;
		private string _sellPrice;
		/// <summary>
		/// _province and _city are assigned independently of each other; neither setter looks at
		/// the other field.
		/// </summary>
		private ProvinceInfo _province;
		private CityInfo _city;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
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
		public string ReplyTime
		{
			set{ _replyTime=value;}
			get{return _replyTime;}
		}
		public string SellTime
		{
			set{ _sellTime=value;}
			get{return _sellTime;}
		}
		public string HirePrice
		{
			set{ _hirePrice=value;}
			get{return _hirePrice;}
		}
		public string SellPrice
		{
			set{ _sellPrice=value;}
			get{return _sellPrice;}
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
		#endregion Model

	}
}
