/*
 * Holds one branch record of name, location, introduction, address, service and contact strings, a
 * logo string and an IsFaithUser flag, through unchecked get/set properties.
 */
using System;
namespace Model
{
	/// <summary>
	/// JyzUserInfo:实体类
	/// </summary>
	[Serializable]
	public class JyzUserInfo
	{
		public JyzUserInfo()
		{}
		#region Model
		private int _id;
		private string _branchName;
		/// <summary>
		/// Province and City are null until set and are not checked against each other.
		/// </summary>
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _introduce;
		private string _address;
		private string _serviceName;
		/// <summary>
		/// Named LinkMan here, while other types in this namespace use LinkMen; code that reads
		/// both must use each type's own name.
		/// </summary>
		private string _linkMan;
		private string _linkMobile;
		private string _logo;
		/// <summary>
		/// Defaults to false until assigned.
		/// </summary>
		private bool _isFaithUser;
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
		public string Introduce
		{
			set{ _introduce=value;}
			get{return _introduce;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string ServiceName
		{
			set{ _serviceName=value;}
			get{return _serviceName;}
		}
		public string LinkMan
		{
			set{ _linkMan=value;}
			get{return _linkMan;}
		}
		public string LinkMobile
		{
			set{ _linkMobile=value;}
			get{return _linkMobile;}
		}
		public string Logo
		{
			set{ _logo=value;}
			get{return _logo;}
		}
		public bool IsFaithUser
		{
			set{ _isFaithUser=value;}
			get{return _isFaithUser;}
		}
		#endregion Model

	}
}
