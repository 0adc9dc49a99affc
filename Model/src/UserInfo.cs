/*
 * Holds one login account as an Id, LoginName, LoginPass and a UserTypeInfo reference, storing
 * each value exactly as assigned.
 */
using System;
namespace Model
{
	/// <summary>
	/// UserInfo:实体类
	/// </summary>
	[Serializable]
	public class UserInfo
	{
		public UserInfo()
		{}
		#region Model
		private int _id;
		private string _loginName;
		private string _loginPass;
		/// <summary>
		/// UserType is null until assigned, so code that branches on the account type must handle
		/// that case.
		/// </summary>
		private UserTypeInfo _userType;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string LoginName
		{
			set{ _loginName=value;}
			get{return _loginName;}
		}
		public string LoginPass
		{
			set{ _loginPass=value;}
			get{return _loginPass;}
		}
		public UserTypeInfo UserType
		{
			set{ _userType=value;}
			get{return _userType;}
		}
		#endregion Model

	}
}
