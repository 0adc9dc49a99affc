/*
 * Holds one entry with a title, content, a registration time, a picture string and the
 * TalvanexUserInfo it belongs to. All six properties are plain stored values.
 */
using System;
namespace Model
{
	/// <summary>
	/// Talvanex_ClassicInfo:实体类
	/// </summary>
	[Serializable]
	public class Talvanex_ClassicInfo
	{
		public Talvanex_ClassicInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private DateTime _registTime;
		private string _picture;
		/// <summary>
		/// Stores a reference to the owning user object, so serializing this entry also serializes
		/// that TalvanexUserInfo and everything it references.
		/// </summary>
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
		public DateTime RegistTime
		{
			set{ _registTime=value;}
			get{return _registTime;}
		}
		public string Picture
		{
			set{ _picture=value;}
			get{return _picture;}
		}
		public TalvanexUserInfo Talvanex
		{
			set{ _talvanex=value;}
			get{return _talvanex;}
		}
		#endregion Model

	}
}
