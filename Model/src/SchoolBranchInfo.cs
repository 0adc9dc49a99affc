/*
 * Stores one SchoolBranchInfo record as a mutable, [Serializable] object of twenty-one private
 * fields behind plain get/set properties. It holds contact and description strings, ProvinceInfo
 * and CityInfo links, int postal number, click counter and UserMoney fields, two bool flags, a
 * registration DateTime and a Mo_AdminInfo link. School_AdmissionInfo, School_NewsInfo and
 * School_SignUpOnlineInfo each hold a SchoolBranchInfo in their School property.
 */
using System;
namespace Model
{
	/// <summary>
	/// SchoolBranchInfo:实体类
	/// </summary>
	[Serializable]
	public class SchoolBranchInfo
	{
		/// <summary>
		/// A new instance has 0 for Id, PostNum, Click and UserMoney, false for both flags,
		/// DateTime.MinValue for RegistTime, and null for all strings and links.
		/// </summary>
		public SchoolBranchInfo()
		{}
		#region Model
		private int _id;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _schoolName;
		private string _address;
		private string _linkMen;
		private string _linkTel;
		private string _linkMobile;
		/// <summary>
		/// Being an int, _postNum drops leading zeros: a code written 012345 reads back as 12345.
		/// </summary>
		private int _postNum;
		private string _url;
		/// <summary>
		/// The field and its property are spelled _emai and Emai, and code using them must use that
		/// exact spelling.
		/// </summary>
		private string _emai;
		private string _fax;
		private string _intro;
		private string _speciality;
		/// <summary>
		/// The class never increments _click; it holds the last assigned int.
		/// </summary>
		private int _click;
		private string _logo;
		private DateTime _registTime;
		private bool _isFaithUser;
		/// <summary>
		/// _isFaithUser and _isDiamondUser are independent flags, so any pair of values is allowed.
		/// </summary>
		private bool _isDiamondUser;
		/// <summary>
		/// _userMoney is an int, so it holds whole numbers only. The type also allows negative
		/// values, and no check here rejects them.
		/// </summary>
		private int _userMoney;
		/// <summary>
		/// This class names the property MoAdmin, while MediaFlackInfo and the other user records
		/// name it Mo_Admin. Code written against one name will not compile against the other.
		/// </summary>
		private Mo_AdminInfo _moAdmin;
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
		public string SchoolName
		{
			set{ _schoolName=value;}
			get{return _schoolName;}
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
		public string Emai
		{
			set{ _emai=value;}
			get{return _emai;}
		}
		public string Fax
		{
			set{ _fax=value;}
			get{return _fax;}
		}
		public string Intro
		{
			set{ _intro=value;}
			get{return _intro;}
		}
		public string Speciality
		{
			set{ _speciality=value;}
			get{return _speciality;}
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
		public DateTime RegistTime
		{
			set{ _registTime=value;}
			get{return _registTime;}
		}
		public bool IsFaithUser
		{
			set{ _isFaithUser=value;}
			get{return _isFaithUser;}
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
		public Mo_AdminInfo MoAdmin
		{
			set{ _moAdmin=value;}
			get{return _moAdmin;}
		}
		#endregion Model

	}
}
