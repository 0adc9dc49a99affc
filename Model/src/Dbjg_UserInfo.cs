/*
 * Holds one user record as serializable fields behind unchecked get/set properties, and points
 * directly to its Mo_AdminInfo, province and city objects.
 */
using System;
namespace Model
{
	/// <summary>
	/// Dbjg_UserInfo:实体类
	/// </summary>
	[Serializable]
	public class Dbjg_UserInfo
	{
		public Dbjg_UserInfo()
		{}
		#region Model
		private int _id;
		private string _branchName;
		private string _linkMen;
		private string _linkType;
		/// <summary>
		/// Null until assigned; once set, the Mo_AdminInfo object is serialized along with this
		/// object.
		/// </summary>
		private Mo_AdminInfo _mo_Admin;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _address;
		/// <summary>
		/// Defaults to false, and RegistTime to DateTime.MinValue, until the caller assigns them.
		/// </summary>
		private bool _isFaithUser;
		private DateTime _registTime;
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
		public Mo_AdminInfo Mo_Admin
		{
			set{ _mo_Admin=value;}
			get{return _mo_Admin;}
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
		public bool IsFaithUser
		{
			set{ _isFaithUser=value;}
			get{return _isFaithUser;}
		}
		public DateTime RegistTime
		{
			set{ _registTime=value;}
			get{return _registTime;}
		}
		#endregion Model

	}
}
