/*
 * Holds one School_AdmissionInfo record: six text fields and a link to a SchoolBranchInfo. Each
 * field is behind a get/set property that stores the value unchanged.
 */
using System;
namespace Model
{
	/// <summary>
	/// School_AdmissionInfo:实体类
	/// </summary>
	[Serializable]
	public class School_AdmissionInfo
	{
		public School_AdmissionInfo()
		{}
		#region Model
		private int _id;
		private string _admissionObject;
		private string _admissionNeed;
		/// <summary>
		/// _admissionTime is text, not a DateTime, so it is kept as written.
		/// </summary>
		private string _admissionTime;
		/// <summary>
		/// _moneyStandard is a string, so fee amounts are stored as text with no numeric parsing or
		/// rounding.
		/// </summary>
		private string _moneyStandard;
		private string _hotLine;
		/// <summary>
		/// The field and its property are spelled _admiisionTenet and AdmiisionTenet, and that
		/// spelling must be used to reach them.
		/// </summary>
		private string _admiisionTenet;
		/// <summary>
		/// _school starts as null until a SchoolBranchInfo is assigned.
		/// </summary>
		private SchoolBranchInfo _school;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string AdmissionObject
		{
			set{ _admissionObject=value;}
			get{return _admissionObject;}
		}
		public string AdmissionNeed
		{
			set{ _admissionNeed=value;}
			get{return _admissionNeed;}
		}
		public string AdmissionTime
		{
			set{ _admissionTime=value;}
			get{return _admissionTime;}
		}
		public string MoneyStandard
		{
			set{ _moneyStandard=value;}
			get{return _moneyStandard;}
		}
		public string HotLine
		{
			set{ _hotLine=value;}
			get{return _hotLine;}
		}
		public string AdmiisionTenet
		{
			set{ _admiisionTenet=value;}
			get{return _admiisionTenet;}
		}
		public SchoolBranchInfo School
		{
			set{ _school=value;}
			get{return _school;}
		}
		#endregion Model

	}
}
