/*
 * Holds one Talvanex user's profile as mutable values: contact strings, Province and City
 * references, counters, two flags and an Mo_AdminInfo reference. Every setter only stores the
 * value, so callers must fill in and check the fields themselves. TalvanexUserInfoFields lists the
 * same sixteen property names in the same order.
 */
using System;
namespace Model
{
	/// <summary>
	/// TalvanexUserInfo:实体类
	/// </summary>
	[Serializable]
	public class TalvanexUserInfo
	{
		public TalvanexUserInfo()
		{}
		#region Model
		private int _id;
		private string _branchName;
		/// <summary>
		/// Province, City and MoAdmin hold references, so an object assigned here is shared with
		/// the caller, and later changes to it show through this instance.
		/// </summary>
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _adress;
		private string _linkMan;
		private string _linkTel;
		private string _linkMobile;
		private string _fax;
		private int _postNum;
		private string _introduct;
		private string _logo;
		private int _click;
		/// <summary>
		/// Both flags are false after construction and nothing here sets them, so a new object
		/// counts as not audited until a caller assigns IsAuditing.
		/// </summary>
		private bool _isFaithUser;
		private bool _isAuditing;
		private Mo_AdminInfo _moAdmin;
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
		public string Adress
		{
			set{ _adress=value;}
			get{return _adress;}
		}
		public string LinkMan
		{
			set{ _linkMan=value;}
			get{return _linkMan;}
		}
		public string LinkTel
		{
			set{ _linkTel=value;}
			get{return _linkTel;}
		}
		public string LinkMobile
		{
			set{ _linkMobile=value;}
			get{return _linkMobile;}
		}
		public string Fax
		{
			set{ _fax=value;}
			get{return _fax;}
		}
		public int PostNum
		{
			set{ _postNum=value;}
			get{return _postNum;}
		}
		public string Introduct
		{
			set{ _introduct=value;}
			get{return _introduct;}
		}
		public string Logo
		{
			set{ _logo=value;}
			get{return _logo;}
		}
		public int Click
		{
			set{ _click=value;}
			get{return _click;}
		}
		public bool IsFaithUser
		{
			set{ _isFaithUser=value;}
			get{return _isFaithUser;}
		}
		public bool IsAuditing
		{
			set{ _isAuditing=value;}
			get{return _isAuditing;}
		}
		public Mo_AdminInfo MoAdmin
		{
			set{ _moAdmin=value;}
			get{return _moAdmin;}
		}
		#endregion Model

	}
}
