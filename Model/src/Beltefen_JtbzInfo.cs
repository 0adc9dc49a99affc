/*
 * Same Id, Title, Content and RegistTime shape as Beltefen_JsjqInfo, but with no BeltefenUserInfo
 * reference, so instances carry no link to a user. Properties store and return values with no
 * checks.
 */
using System;
namespace Model
{
	/// <summary>
	/// Beltefen_JtbzInfo:实体类
	/// </summary>
	[Serializable]
	public class Beltefen_JtbzInfo
	{
		public Beltefen_JtbzInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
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
		public DateTime RegistTime
		{
			set{ _registTime=value;}
			get{return _registTime;}
		}
		#endregion Model

	}
}
