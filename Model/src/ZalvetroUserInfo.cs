/*
 * Holds one Zalvetro user's profile: contact strings, Province, City and Area references, an
 * Mo_AdminInfo reference, a RegistTime, a click counter, three flags and an int UserMoney. Setters
 * store values unchanged. ZalvetroUserInfoFields lists the twenty-one property names in the same
 * order, and Zalvetro_CarInfo points back to this class.
 */
using System;
namespace Model
{
	/// <summary>
	/// ZalvetroUserInfo:实体类
	/// </summary>
	[Serializable]
	public class ZalvetroUserInfo
	{
		public ZalvetroUserInfo()
		{}
		#region Model
		private int _id;
		private string _branchName;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _address;
		private string _linkMen;
		private string _linkTel;
		private string _linkMobile;
		private string _fax;
		/// <summary>
		/// PostNum is an int, so a code written with leading zeros, such as "010010", becomes 10010
		/// when converted to it.
		/// </summary>
		private int _postNum;
		private string _url;
		private string _introduce;
		private Mo_AdminInfo _mo_Admin;
		private bool _isAuditing;
		/// <summary>
		/// RegistTime stays DateTime.MinValue until set, because the class never fills it in on its
		/// own.
		/// </summary>
		private DateTime _registTime;
		private int _click;
		private string _logo;
		private bool _isFaithUser;
		private AreaInfo _area;
		private bool _isDiamondUser;
		/// <summary>
		/// UserMoney is a signed int, so negative balances are representable and values are limited
		/// to int range, up to 2147483647.
		/// </summary>
		private int _userMoney;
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
		public string Url
		{
			set{ _url=value;}
			get{return _url;}
		}
		public string Introduce
		{
			set{ _introduce=value;}
			get{return _introduce;}
		}
		public Mo_AdminInfo Mo_Admin
		{
			set{ _mo_Admin=value;}
			get{return _mo_Admin;}
		}
		public bool IsAuditing
		{
			set{ _isAuditing=value;}
			get{return _isAuditing;}
		}
		public DateTime RegistTime
		{
			set{ _registTime=value;}
			get{return _registTime;}
		}
		public int Click
		{
			set{ _click=value;}
			get{return _click;}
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
		public AreaInfo Area
		{
			set{ _area=value;}
			get{return _area;}
		}
		public bool IsDiamondUser
		{
			set{ _isDiamondUser=value;}
			get{return _isDiamondUser;}
		}
		public int UserMoney
		{
			set{ _userMoney=value;}
			get{return _userMoney;}
		}
		#endregion Model

	}
}
