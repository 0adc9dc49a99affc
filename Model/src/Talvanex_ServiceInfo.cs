/*
 * Holds one service entry made of an Id, a title, content text and a reference to the owning
 * TalvanexUserInfo. Each property stores whatever is assigned, without checks.
 */
using System;
namespace Model
{
	/// <summary>
	/// Talvanex_ServiceInfo:实体类
	/// </summary>
	[Serializable]
	public class Talvanex_ServiceInfo
	{
		public Talvanex_ServiceInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private TalvanexUserInfo _talvanex;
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
		public TalvanexUserInfo Talvanex
		{
			set{ _talvanex=value;}
			get{return _talvanex;}
		}
		#endregion Model

	}
}
