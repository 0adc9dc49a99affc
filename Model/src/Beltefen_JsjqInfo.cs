/*
 * Serializable entity with Id, Title, Content, RegistTime and an owning BeltefenUserInfo
 * reference, each a plain get/set over a private field. Nothing sets RegistTime automatically, so
 * it reads DateTime.MinValue until assigned.
 */
using System;
namespace Model
{
	/// <summary>
	/// Beltefen_JsjqInfo:实体类
	/// </summary>
	[Serializable]
	public class Beltefen_JsjqInfo
	{
		public Beltefen_JsjqInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private DateTime _registTime;
		private BeltefenUserInfo _beltefen;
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
		public DateTime RegistTime
		{
			set{ _registTime=value;}
			get{return _registTime;}
		}
		public BeltefenUserInfo Beltefen
		{
			set{ _beltefen=value;}
			get{return _beltefen;}
		}
		#endregion Model

	}
}
