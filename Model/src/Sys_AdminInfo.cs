/*
 * Holds one serializable Id, LoginName and LoginPass trio; the properties store exactly what is
 * assigned, with no conversion or checks.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sys_AdminInfo:实体类
	/// </summary>
	[Serializable]
	public class Sys_AdminInfo
	{
		public Sys_AdminInfo()
		{}
		#region Model
		private int _id;
		private string _loginName;
		private string _loginPass;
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
		#endregion Model

	}
}
