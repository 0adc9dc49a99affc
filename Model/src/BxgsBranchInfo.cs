/*
 * Holds one record as a mutable, serializable object. Each property reads and writes its private
 * field with no checks, so nulls, empty strings and negative numbers pass through unchanged.
 * Province, City and MoAdmin hold references to other objects rather than ids. The empty
 * constructor leaves every field at its default: strings and references null, Id and Click 0, and
 * both flags false.
 */
using System;
namespace Model
{
	/// <summary>
	/// BxgsBranchInfo:实体类
	/// </summary>
	[Serializable]
	public class BxgsBranchInfo
	{
		public BxgsBranchInfo()
		{}
		#region Model
		/// <summary>
		/// Under [Serializable], the formatter stores these private field names, so renaming one
		/// stops earlier serialized instances from reading back into it.
		/// </summary>
		private int _id;
		private string _branchName;
		private string _introduce;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _linkMen;
		private string _linkTel;
		private string _fax;
		private string _mobile;
		private string _address;
		private string _postNum;
		private Mo_AdminInfo _moAdmin;
		private string _logo;
		/// <summary>
		/// Click is a plain counter; nothing here increments it, so callers must read it, add to it
		/// and set it back.
		/// </summary>
		private int _click;
		private bool _isFaithUser;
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
		public string Introduce
		{
			set{ _introduce=value;}
			get{return _introduce;}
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
		public string Fax
		{
			set{ _fax=value;}
			get{return _fax;}
		}
		public string Mobile
		{
			set{ _mobile=value;}
			get{return _mobile;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string PostNum
		{
			set{ _postNum=value;}
			get{return _postNum;}
		}
		public Mo_AdminInfo MoAdmin
		{
			set{ _moAdmin=value;}
			get{return _moAdmin;}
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
		#endregion Model

	}
}
