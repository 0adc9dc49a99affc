/*
 * Holds a title, content and registration time with a reference to a FsUserInfo, through plain
 * get/set properties.
 */
using System;
namespace Model
{
	/// <summary>
	/// Fs_SalesPromotionInfo:实体类
	/// </summary>
	[Serializable]
	public class Fs_SalesPromotionInfo
	{
		public Fs_SalesPromotionInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		/// <summary>
		/// Defaults to DateTime.MinValue, and Fs to null, until they are set.
		/// </summary>
		private DateTime _registTime;
		/// <summary>
		/// Stored by reference, so several records can point at one FsUserInfo instance.
		/// </summary>
		private FsUserInfo _fs;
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
		public FsUserInfo Fs
		{
			set{ _fs=value;}
			get{return _fs;}
		}
		#endregion Model

	}
}
