/*
 * Holds one branch record with province, city and area references, contact and address strings,
 * and an audit flag, all stored without checks.
 */
using System;
namespace Model
{
	/// <summary>
	/// Jyzx_SuccorInfo:实体类
	/// </summary>
	[Serializable]
	public class Jyzx_SuccorInfo
	{
		public Jyzx_SuccorInfo()
		{}
		#region Model
		private int _id;
		private string _branchName;
		/// <summary>
		/// These are three location references, each null until set; nothing checks that the area
		/// lies in the city or the city in the province.
		/// </summary>
		private ProvinceInfo _province;
		private CityInfo _city;
		private AreaInfo _area;
		private string _linkMen;
		private string _linkTel;
		private string _address;
		/// <summary>
		/// Defaults to false, so IsAuditing reads false on a new record until a caller sets it.
		/// </summary>
		private bool _isAuditing;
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
		public AreaInfo Area
		{
			set{ _area=value;}
			get{return _area;}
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
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public bool IsAuditing
		{
			set{ _isAuditing=value;}
			get{return _isAuditing;}
		}
		#endregion Model

	}
}
