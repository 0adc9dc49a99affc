/*
 * Stores one NetFlackInfo record as a mutable, [Serializable] object. Its fourteen fields match
 * MediaFlackInfo except that HasMedia takes the place of HasVideo. Each field is behind a get/set
 * property that assigns the value unchanged. The class also holds ProvinceInfo, CityInfo,
 * Mo_AdminInfo and TransactInfo links, which start as null.
 */
using System;
namespace Model
{
	/// <summary>
	/// NetFlackInfo:实体类
	/// </summary>
	[Serializable]
	public class NetFlackInfo
	{
		/// <summary>
		/// On construction, the three flags are false, Id is 0 and FlackTime is DateTime.MinValue.
		/// </summary>
		public NetFlackInfo()
		{}
		#region Model
		private int _id;
		private string _branchName;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _address;
		private bool _hasImg;
		/// <summary>
		/// _hasImg, _hasMedia and _hasContext are set independently, so any combination of the
		/// three is allowed.
		/// </summary>
		private bool _hasMedia;
		private bool _hasContext;
		private string _linkMen;
		private string _linkTel;
		private DateTime _flackTime;
		private string _remark;
		private Mo_AdminInfo _mo_Admin;
		/// <summary>
		/// If this object is serialized while _transact is non-null, the TransactInfo it refers to
		/// is serialized with it.
		/// </summary>
		private TransactInfo _transact;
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
		public bool HasImg
		{
			set{ _hasImg=value;}
			get{return _hasImg;}
		}
		public bool HasMedia
		{
			set{ _hasMedia=value;}
			get{return _hasMedia;}
		}
		public bool HasContext
		{
			set{ _hasContext=value;}
			get{return _hasContext;}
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
		public DateTime FlackTime
		{
			set{ _flackTime=value;}
			get{return _flackTime;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public Mo_AdminInfo Mo_Admin
		{
			set{ _mo_Admin=value;}
			get{return _mo_Admin;}
		}
		public TransactInfo Transact
		{
			set{ _transact=value;}
			get{return _transact;}
		}
		#endregion Model

	}
}
