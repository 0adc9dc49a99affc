/*
 * Holds one account record made of login name, login password, email and user number strings, plus
 * an int Id.
 */
using System;
namespace Model
{
	/// <summary>
	/// Dorlarel_UserInfo:实体类
	/// </summary>
	[Serializable]
	public class Dorlarel_UserInfo
	{
		public Dorlarel_UserInfo()
		{}
		#region Model
		private int _id;
		private string _loginName;
		private string _loginPass;
		private string _email;
		/// <summary>
		/// UserNum is a string kept apart from the int Id; nothing here links the two.
		/// </summary>
		private string _userNum;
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
		public string Email
		{
			set{ _email=value;}
			get{return _email;}
		}
		public string UserNum
		{
			set{ _userNum=value;}
			get{return _userNum;}
		}
		#endregion Model

	}
}
