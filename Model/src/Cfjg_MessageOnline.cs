/*
 * Serializable record of Name, Tel, Address and Content, linked to a CfjgUserInfo through Cfjg,
 * with unchecked setters. Its field set matches Cfjg_ConsultInfo except that the phone is Tel
 * rather than LinkTel and the time is ReplyTime rather than RegistTime.
 */
using System;
namespace Model
{
	/// <summary>
	/// Cfjg_MessageOnline:实体类
	/// </summary>
	[Serializable]
	public class Cfjg_MessageOnline
	{
		public Cfjg_MessageOnline()
		{}
		#region Model
		private int _id;
		private string _name;
		private string _tel;
		private string _address;
		private string _content;
		private CfjgUserInfo _cfjg;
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
		public string Tel
		{
			set{ _tel=value;}
			get{return _tel;}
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
		public CfjgUserInfo Cfjg
		{
			set{ _cfjg=value;}
			get{return _cfjg;}
		}
		public DateTime ReplyTime
		{
			set{ _replyTime=value;}
			get{return _replyTime;}
		}
		#endregion Model

	}
}
