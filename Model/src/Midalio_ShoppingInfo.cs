/*
 * Holds one Midalio_ShoppingInfo record: ProvinceInfo and CityInfo links, address, contact name
 * and phone, branch name and remark. All are plain get/set properties with no checks.
 */
using System;
namespace Model
{
	/// <summary>
	/// Midalio_ShoppingInfo:实体类
	/// </summary>
	[Serializable]
	public class Midalio_ShoppingInfo
	{
		public Midalio_ShoppingInfo()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// The province and city links default to null and are set separately, so either can be
		/// present without the other.
		/// </summary>
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _address;
		private string _linkMen;
		private string _linkTel;
		private string _branchName;
		/// <summary>
		/// _remark is free text with no length or content check in this class.
		/// </summary>
		private string _remark;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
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
		public string BranchName
		{
			set{ _branchName=value;}
			get{return _branchName;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
