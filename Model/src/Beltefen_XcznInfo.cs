/*
 * Serializable entity with Id, Title, Content, an owning BeltefenUserInfo and RegistTime, each
 * stored unchecked behind a get/set property. Its fields match Beltefen_JsjqInfo's, with the owner
 * reference placed before RegistTime instead of after it.
 */
using System;
namespace Model
{
	/// <summary>
	/// Beltefen_XcznInfo:实体类
	/// </summary>
	[Serializable]
	public class Beltefen_XcznInfo
	{
		public Beltefen_XcznInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private BeltefenUserInfo _beltefen;
		private DateTime _registTime;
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
		public BeltefenUserInfo Beltefen
		{
			set{ _beltefen=value;}
			get{return _beltefen;}
		}
		public DateTime RegistTime
		{
			set{ _registTime=value;}
			get{return _registTime;}
		}
		#endregion Model

	}
}
