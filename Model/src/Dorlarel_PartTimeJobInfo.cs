/*
 * Holds one record of personal and contact strings, free-text skill, wish and reason fields, an
 * age, and references to a Dorlarel_UserInfo and a TransactInfo. Its properties store values
 * without checks.
 */
using System;
namespace Model
{
	/// <summary>
	/// Dorlarel_PartTimeJobInfo:实体类
	/// </summary>
	[Serializable]
	public class Dorlarel_PartTimeJobInfo
	{
		public Dorlarel_PartTimeJobInfo()
		{}
		#region Model
		private int _id;
		private string _name;
		private bool _sex;
		/// <summary>
		/// A plain int with no range check, so zero (the default) and negative values are accepted.
		/// </summary>
		private int _age;
		private string _linkMobile;
		private string _linkTel;
		private string _school;
		private string _importantSkill;
		private string _hopeJob;
		private string _reason;
		/// <summary>
		/// WorkTime and HopeWage are strings, so wages and times are not parsed or validated here.
		/// </summary>
		private string _workTime;
		private string _hopeWage;
		private Dorlarel_UserInfo _dorlarel;
		/// <summary>
		/// Both references are null until set; serializing the record also serializes whichever of
		/// them are assigned.
		/// </summary>
		private TransactInfo _transact;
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
		public int Age
		{
			set{ _age=value;}
			get{return _age;}
		}
		public string LinkMobile
		{
			set{ _linkMobile=value;}
			get{return _linkMobile;}
		}
		public string LinkTel
		{
			set{ _linkTel=value;}
			get{return _linkTel;}
		}
		public string School
		{
			set{ _school=value;}
			get{return _school;}
		}
		public string ImportantSkill
		{
			set{ _importantSkill=value;}
			get{return _importantSkill;}
		}
		public string HopeJob
		{
			set{ _hopeJob=value;}
			get{return _hopeJob;}
		}
		public string Reason
		{
			set{ _reason=value;}
			get{return _reason;}
		}
		public string WorkTime
		{
			set{ _workTime=value;}
			get{return _workTime;}
		}
		public string HopeWage
		{
			set{ _hopeWage=value;}
			get{return _hopeWage;}
		}
		public Dorlarel_UserInfo Dorlarel
		{
			set{ _dorlarel=value;}
			get{return _dorlarel;}
		}
		public TransactInfo Transact
		{
			set{ _transact=value;}
			get{return _transact;}
		}
		#endregion Model

	}
}
