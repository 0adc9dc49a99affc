/*
 * Holds a name, company, work time and job as plain strings; WorkTime is free text, so no date
 * format is enforced.
 */
using System;
namespace Model
{
	/// <summary>
	/// Dorlarel_EmployCourseInfo:实体类
	/// </summary>
	[Serializable]
	public class Dorlarel_EmployCourseInfo
	{
		public Dorlarel_EmployCourseInfo()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// Stores a name string rather than a Dorlarel_UserInfo reference, so this type does not
		/// tie the record to a user object.
		/// </summary>
		private string _dorlarelName;
		private string _companyName;
		private string _workTime;
		private string _job;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string DorlarelName
		{
			set{ _dorlarelName=value;}
			get{return _dorlarelName;}
		}
		public string CompanyName
		{
			set{ _companyName=value;}
			get{return _companyName;}
		}
		public string WorkTime
		{
			set{ _workTime=value;}
			get{return _workTime;}
		}
		public string Job
		{
			set{ _job=value;}
			get{return _job;}
		}
		#endregion Model

	}
}
