/*
 * Serializable record of contact details and Content, tied to one CfjgUserInfo through Cfjg.
 * Setters store values unchecked. Cfjg starts null and RegistTime starts at DateTime.MinValue, and
 * serializing a record also serializes the linked CfjgUserInfo and its own links.
 */
using System;
namespace Model
{
	/// <summary>
	/// Cfjg_ConsultInfo:实体类
	/// </summary>
	[Serializable]
	public class Cfjg_ConsultInfo
	{
		public Cfjg_ConsultInfo()
		{}
		#region Model
		private int _id;
		private string _name;
		private string _linkTel;
		private string _address;
		private string _content;
		private DateTime _registTime;
		private CfjgUserInfo _cfjg;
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
		public string LinkTel
		{
			set{ _linkTel=value;}
			get{return _linkTel;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string Content
		{
			set{ _content=value;}
			get{return _content;}
		}
		public DateTime RegistTime
		{
			set{ _registTime=value;}
			get{return _registTime;}
		}
		public CfjgUserInfo Cfjg
		{
			set{ _cfjg=value;}
			get{return _cfjg;}
		}
		#endregion Model

	}
}
