/*
 * Holds one advertisement record: branch and contact strings, Province and City references, a Logo
 * string, and a Ctid reference to a Talvanex_TypeInfo. The class does no parsing or validation.
 * Talvanex_AdvertiseInfoFields lists its eleven property names in order.
 */
using System;
namespace Model
{
	/// <summary>
	/// Talvanex_AdvertiseInfo:实体类
	/// </summary>
	[Serializable]
	public class Talvanex_AdvertiseInfo
	{
		public Talvanex_AdvertiseInfo()
		{}
		#region Model
		private int _id;
		private string _branchName;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _linkMen;
		private string _linkTel;
		/// <summary>
		/// Price is kept as free text, unlike the decimal Price on Talvanex_PublicizeInfo, so any
		/// numeric sorting or arithmetic must parse it first.
		/// </summary>
		private string _price;
		private string _location;
		private string _logo;
		private string _introduce;
		private Talvanex_TypeInfo _ctid;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string BranchName
		{
			set{ _branchName=value;}
			get{return _branchName;}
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
		public string Price
		{
			set{ _price=value;}
			get{return _price;}
		}
		public string Location
		{
			set{ _location=value;}
			get{return _location;}
		}
		public string Logo
		{
			set{ _logo=value;}
			get{return _logo;}
		}
		public string Introduce
		{
			set{ _introduce=value;}
			get{return _introduce;}
		}
		public Talvanex_TypeInfo Ctid
		{
			set{ _ctid=value;}
			get{return _ctid;}
		}
		#endregion Model

	}
}
