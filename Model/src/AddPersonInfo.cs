/*
 * Holds one staffing-request record as a mutable, serializable bag of values. Each public property
 * reads and writes one private backing field with no checks, so any value is stored exactly as
 * given, including null, empty or negative values. Province, City, Mo_admin and Transact hold
 * whole object references rather than keys, so readers must test them for null before
 * dereferencing.
 */
using System;
namespace Model
{
	/// <summary>
	/// Under field-based binary serialization, every non-null referenced object (Province, City,
	/// Mo_admin, Transact) must itself be of a serializable type, or serializing this record fails.
	/// </summary>
	[Serializable]
	/// <summary>
	/// AddPersonInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class AddPersonInfo
	{
		#region Model
		private int _id;
		private string _branchName;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _linkMen;
		private string _linkTel;
		private string _job;
		private int _wantNum;
		private int _sex;
		private string _experience;
		private string _study;
		private string _pay;
		private string _term;
		private string _remark;
        private Mo_AdminInfo _mo_admin;
        private TransactInfo _transact;
		/// <summary>
		/// Until set, this stays DateTime.MinValue, the default for a DateTime field, so an unset
		/// reply time cannot be told apart from an explicit MinValue.
		/// </summary>
		private DateTime _replyTime;
        public Mo_AdminInfo Mo_admin
		{
			set{ _mo_admin=value;}
			get{return _mo_admin;}
		}
        public TransactInfo Transact
        {
            get { return _transact; }
            set { _transact = value; }
        }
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
		public string Job
		{
			set{ _job=value;}
			get{return _job;}
		}
		public int WantNum
		{
			set{ _wantNum=value;}
			get{return _wantNum;}
		}
		public int Sex
		{
			set{ _sex=value;}
			get{return _sex;}
		}
		public string Experience
		{
			set{ _experience=value;}
			get{return _experience;}
		}
		public string Study
		{
			set{ _study=value;}
			get{return _study;}
		}
		public string Pay
		{
			set{ _pay=value;}
			get{return _pay;}
		}
		public string Term
		{
			set{ _term=value;}
			get{return _term;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public DateTime ReplyTime
		{
			set{ _replyTime=value;}
			get{return _replyTime;}
		}
		#endregion Model

	}
}
