/*
 * Holds one QuestionInfo record: branch name, address, applicant name and email, and question
 * strings, plus ProvinceInfo, CityInfo, Mo_TypeInfo and TransactInfo links. Every value passes
 * through its property unchanged.
 */
using System;
namespace Model
{
	/// <summary>
	/// QuestionInfo:实体类
	/// </summary>
	[Serializable]
	public class QuestionInfo
	{
		public QuestionInfo()
		{}
		#region Model
		private int _id;
		private string _branchName;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _address;
		private string _applyPerson;
		/// <summary>
		/// _applyEmail is a plain string, and no email format is checked here.
		/// </summary>
		private string _applyEmail;
		private string _question;
		/// <summary>
		/// _mo_Type links to the same Mo_TypeInfo type that Mo_AdminInfo holds in MoType.
		/// </summary>
		private Mo_TypeInfo _mo_Type;
		/// <summary>
		/// _transact starts as null and is set independently of the other fields.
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
		public string ApplyPerson
		{
			set{ _applyPerson=value;}
			get{return _applyPerson;}
		}
		public string ApplyEmail
		{
			set{ _applyEmail=value;}
			get{return _applyEmail;}
		}
		public string Question
		{
			set{ _question=value;}
			get{return _question;}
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
