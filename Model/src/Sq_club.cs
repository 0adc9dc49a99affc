/*
 * Holds one serializable record whose SydaniaUserInfo, ProvinceInfo and CityInfo links are whole
 * objects. Its plain get/set properties neither validate nor convert values.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sq_club:实体类
	/// </summary>
	[Serializable]
	public class Sq_club
	{
		public Sq_club()
		{}
		#region Model
		private int _id;
		private string _clubtitle;
		private SydaniaUserInfo _cheyou;
		/// <summary>
		/// A plain int that this class never increments, so any counting happens in the code that
		/// sets it.
		/// </summary>
		private int _clubclick;
		private ProvinceInfo _province;
		private CityInfo _city;
		private DateTime _clubdata;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Clubtitle
		{
			set{ _clubtitle=value;}
			get{return _clubtitle;}
		}
		public SydaniaUserInfo Cheyou
		{
			set{ _cheyou=value;}
			get{return _cheyou;}
		}
		public int Clubclick
		{
			set{ _clubclick=value;}
			get{return _clubclick;}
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
		public DateTime Clubdata
		{
			set{ _clubdata=value;}
			get{return _clubdata;}
		}
		#endregion Model

	}
}
