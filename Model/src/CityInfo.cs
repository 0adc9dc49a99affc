/*
 * Plain serializable city record: an integer key, a name and a province object reference, all
 * settable without any validation.
 */
using System;

namespace Model
{
    /// <summary>
    /// 市
    /// </summary>
    [Serializable]
    public class CityInfo
    {
		private int _id;
		public int Id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		private string _cityName;
		public string CityName
		{
			get{ return _cityName; }
			set{ _cityName = value; }
		}
		private ProvinceInfo _province;
		public ProvinceInfo Province
		{
			get{ return _province; }
			set{ _province = value; }
		}
	}
}
