/*
 * Serializable entity with contact fields (LinkMen, LinkTel, Address), a location given as
 * ProvinceInfo and CityInfo object references, and the owning BeltefenUserInfo. Province and City
 * are set independently, so nothing here checks that the city lies in the province. Each property
 * is an unchecked get/set over a private field.
 */
using System;
namespace Model
{
	/// <summary>
	/// Beltefen_StudyCarInfo:实体类
	/// </summary>
	[Serializable]
	public class Beltefen_StudyCarInfo
	{
		public Beltefen_StudyCarInfo()
		{}
		#region Model
		private int _id;
		private string _linkMen;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _linkTel;
		private string _address;
		private BeltefenUserInfo _beltefen;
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
		public string LinkTel
		{
			set{ _linkTel=value;}
			get{return _linkTel;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public BeltefenUserInfo Beltefen
		{
			set{ _beltefen=value;}
			get{return _beltefen;}
		}
		#endregion Model

	}
}
