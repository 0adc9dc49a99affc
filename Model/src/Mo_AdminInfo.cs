/*
 * Holds a Mo_AdminInfo record: a login name, a second login string, an email string and a
 * Mo_TypeInfo link. Several other records in this model, such as MediaFlackInfo and
 * SchoolBranchInfo, keep a Mo_AdminInfo in a property.
 */
using System;
namespace Model
{
	/// <summary>
	/// Mo_AdminInfo:实体类
	/// </summary>
	[Serializable]
	public class Mo_AdminInfo
	{
		public Mo_AdminInfo()
		{}
		#region Model
		private int _id;
		private string _loginPass;
		private string _loginName;
		/// <summary>
		/// _moType links to a Mo_TypeInfo and is null on a new instance.
		/// </summary>
		private Mo_TypeInfo _moType;
		/// <summary>
		/// _email is a plain string, and its format is not checked on assignment.
		/// </summary>
		private string _email;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string LoginPass
		{
			set{ _loginPass=value;}
			get{return _loginPass;}
		}
		public string LoginName
		{
			set{ _loginName=value;}
			get{return _loginName;}
		}
		public Mo_TypeInfo MoType
		{
			set{ _moType=value;}
			get{return _moType;}
		}
		public string Email
		{
			set{ _email=value;}
			get{return _email;}
		}
		#endregion Model

	}
}
