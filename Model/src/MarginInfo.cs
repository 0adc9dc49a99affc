/*
 * Holds one record of branch, location and contact strings, a person's name, sex, age, study and
 * work time, and references to a Mo_TypeInfo and a TransactInfo.
 */
using System;
namespace Model
{
	/// <summary>
	/// MarginInfo:实体类
	/// </summary>
	[Serializable]
	public class MarginInfo
	{
		public MarginInfo()
		{}
		#region Model
		private int _id;
		private string _branchName;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _address;
		private string _linkTel;
		private string _marginName;
		/// <summary>
		/// MarginSex is a bool defaulting to false; callers decide which value means what.
		/// </summary>
		private bool _marginSex;
		/// <summary>
		/// A plain int with no range check, and 0 until set.
		/// </summary>
		private int _marginAge;
		private string _marginStudy;
		/// <summary>
		/// Free text, so no duration or date format is enforced.
		/// </summary>
		private string _workTime;
		/// <summary>
		/// Both references start null and, once set, are serialized with the record.
		/// </summary>
		private Mo_TypeInfo _mo_Type;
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
		public string LinkTel
		{
			set{ _linkTel=value;}
			get{return _linkTel;}
		}
		public string MarginName
		{
			set{ _marginName=value;}
			get{return _marginName;}
		}
		public bool MarginSex
		{
			set{ _marginSex=value;}
			get{return _marginSex;}
		}
		public int MarginAge
		{
			set{ _marginAge=value;}
			get{return _marginAge;}
		}
		public string MarginStudy
		{
			set{ _marginStudy=value;}
			get{return _marginStudy;}
		}
		public string WorkTime
		{
			set{ _workTime=value;}
			get{return _workTime;}
		}
		public Mo_TypeInfo Mo_Type
		{
			set{ _mo_Type=value;}
			get{return _mo_Type;}
		}
		public TransactInfo Transact
		{
			set{ _transact=value;}
			get{return _transact;}
		}
		#endregion Model

	}
}
