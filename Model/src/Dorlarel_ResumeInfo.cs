/*
 * Holds one record of personal, contact, education and work strings, two flags, province and city
 * references, and a reply time, all behind unchecked get/set properties.
 */
using System;
namespace Model
{
	/// <summary>
	/// Dorlarel_ResumeInfo:实体类
	/// </summary>
	[Serializable]
	public class Dorlarel_ResumeInfo
	{
		public Dorlarel_ResumeInfo()
		{}
		#region Model
		private int _id;
		private string _name;
		/// <summary>
		/// Sex and IsMarried are bools that default to false, so an unset value reads the same as
		/// an explicit false.
		/// </summary>
		private bool _sex;
		private string _nation;
		private string _linkType;
		private string _address;
		private bool _isMarried;
		/// <summary>
		/// Height is a string, so no unit or numeric range is enforced.
		/// </summary>
		private string _height;
		private string _school;
		private string _specialty;
		private string _study;
		private string _workExperience;
		/// <summary>
		/// Province and City are separate references, and nothing here checks that the city belongs
		/// to the province.
		/// </summary>
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _wantJob;
		/// <summary>
		/// Defaults to DateTime.MinValue until a caller assigns it.
		/// </summary>
		private DateTime _replyTime;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public bool Sex
		{
			set{ _sex=value;}
			get{return _sex;}
		}
		public string Nation
		{
			set{ _nation=value;}
			get{return _nation;}
		}
		public string LinkType
		{
			set{ _linkType=value;}
			get{return _linkType;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public bool IsMarried
		{
			set{ _isMarried=value;}
			get{return _isMarried;}
		}
		public string Height
		{
			set{ _height=value;}
			get{return _height;}
		}
		public string School
		{
			set{ _school=value;}
			get{return _school;}
		}
		public string Specialty
		{
			set{ _specialty=value;}
			get{return _specialty;}
		}
		public string Study
		{
			set{ _study=value;}
			get{return _study;}
		}
		public string WorkExperience
		{
			set{ _workExperience=value;}
			get{return _workExperience;}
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
		public string WantJob
		{
			set{ _wantJob=value;}
			get{return _wantJob;}
		}
		public DateTime ReplyTime
		{
			set{ _replyTime=value;}
			get{return _replyTime;}
		}
		#endregion Model

	}
}
