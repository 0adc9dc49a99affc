/*
 * Holds one person's record of contact fields, school, company, content text and a
 * Dorlarel_UserInfo reference as serializable fields behind unchecked get/set properties.
 */
using System;
namespace Model
{
	/// <summary>
	/// Dorlarel_CultivateInfo:实体类
	/// </summary>
	[Serializable]
	public class Dorlarel_CultivateInfo
	{
		public Dorlarel_CultivateInfo()
		{}
		#region Model
		private int _id;
		private string _name;
		/// <summary>
		/// Stored as a bool, so it defaults to false; callers decide which value means what, not
		/// this type.
		/// </summary>
		private bool _sex;
		private string _linkTel;
		private string _linkMobile;
		private string _school;
		private string _companyName;
		private string _cultivateContent;
		private Dorlarel_UserInfo _dorlarel;
		/// <summary>
		/// Also defaults to false until set.
		/// </summary>
		private bool _isCross;
		/// <summary>
		/// Defaults to DateTime.MinValue, so a record built without setting it carries that value
		/// into serialization.
		/// </summary>
		private DateTime _cultivateTime;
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
		public string LinkTel
		{
			set{ _linkTel=value;}
			get{return _linkTel;}
		}
		public string LinkMobile
		{
			set{ _linkMobile=value;}
			get{return _linkMobile;}
		}
		public string School
		{
			set{ _school=value;}
			get{return _school;}
		}
		public string CompanyName
		{
			set{ _companyName=value;}
			get{return _companyName;}
		}
		public string CultivateContent
		{
			set{ _cultivateContent=value;}
			get{return _cultivateContent;}
		}
		public Dorlarel_UserInfo Dorlarel
		{
			set{ _dorlarel=value;}
			get{return _dorlarel;}
		}
		public bool IsCross
		{
			set{ _isCross=value;}
			get{return _isCross;}
		}
		public DateTime CultivateTime
		{
			set{ _cultivateTime=value;}
			get{return _cultivateTime;}
		}
		#endregion Model

	}
}
