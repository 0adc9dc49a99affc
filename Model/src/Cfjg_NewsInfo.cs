/*
 * Serializable titled entry with Content, an ApplyTime DateTime and a Cfjg link to a CfjgUserInfo.
 * It has the same shape as Cfjg_MessageInfo, with ApplyTime in place of MessageTime.
 */
using System;
namespace Model
{
	/// <summary>
	/// Cfjg_NewsInfo:实体类
	/// </summary>
	[Serializable]
	public class Cfjg_NewsInfo
	{
		public Cfjg_NewsInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private DateTime _applyTime;
		private CfjgUserInfo _cfjg;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Title
		{
			set{ _title=value;}
			get{return _title;}
		}
		public string Content
		{
			set{ _content=value;}
			get{return _content;}
		}
		public DateTime ApplyTime
		{
			set{ _applyTime=value;}
			get{return _applyTime;}
		}
		public CfjgUserInfo Cfjg
		{
			set{ _cfjg=value;}
			get{return _cfjg;}
		}
		#endregion Model

	}
}
