/*
 * Serializable record of a branch's address and contact channels, with unchecked setters. Province
 * and City are object references, and the other properties are strings except the int PostNum.
 * Unset strings stay null.
 */
using System;
namespace Model
{
	/// <summary>
	/// CkscsBranchInfo:实体类
	/// </summary>
	[Serializable]
	public class CkscsBranchInfo
	{
		public CkscsBranchInfo()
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
		private string _url;
		/// <summary>
		/// PostNum is an int here, unlike the string PostNum in BxgsBranchInfo, so leading zeros
		/// are dropped: 012345 is held as 12345.
		/// </summary>
		private int _postNum;
		/// <summary>
		/// Email is stored as given, and no address format is checked.
		/// </summary>
		private string _email;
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
		public string Url
		{
			set{ _url=value;}
			get{return _url;}
		}
		public int PostNum
		{
			set{ _postNum=value;}
			get{return _postNum;}
		}
		public string Email
		{
			set{ _email=value;}
			get{return _email;}
		}
		#endregion Model

	}
}
