/*
 * Holds one School_SignUpOnlineInfo record: contact name and type, a Sex flag, a WantClass string,
 * a SignTime DateTime, an IsTrans flag and a SchoolBranchInfo link. All are plain get/set
 * properties.
 */
using System;
namespace Model
{
	/// <summary>
	/// School_SignUpOnlineInfo:实体类
	/// </summary>
	[Serializable]
	public class School_SignUpOnlineInfo
	{
		public School_SignUpOnlineInfo()
		{}
		#region Model
		private int _id;
		private string _linkMen;
		private string _linkType;
		/// <summary>
		/// _sex is a bool that starts false; the class gives no meaning to either value beyond
		/// storing it.
		/// </summary>
		private bool _sex;
		private string _wantClass;
		/// <summary>
		/// _signTime reads DateTime.MinValue until assigned.
		/// </summary>
		private DateTime _signTime;
		/// <summary>
		/// _isTrans starts false and changes only when it is assigned.
		/// </summary>
		private bool _isTrans;
		private SchoolBranchInfo _school;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string LinkMen
		{
			set{ _linkMen=value;}
			get{return _linkMen;}
		}
		public string LinkType
		{
			set{ _linkType=value;}
			get{return _linkType;}
		}
		public bool Sex
		{
			set{ _sex=value;}
			get{return _sex;}
		}
		public string WantClass
		{
			set{ _wantClass=value;}
			get{return _wantClass;}
		}
		public DateTime SignTime
		{
			set{ _signTime=value;}
			get{return _signTime;}
		}
		public bool IsTrans
		{
			set{ _isTrans=value;}
			get{return _isTrans;}
		}
		public SchoolBranchInfo School
		{
			set{ _school=value;}
			get{return _school;}
		}
		#endregion Model

	}
}
