/*
 * Holds one serializable record of title, content, MessageTime and a SelrolioUserInfo reference,
 * all as unchecked get/set properties.
 */
using System;
namespace Model
{
	/// <summary>
	/// Selrolio_MessageInfo:实体类
	/// </summary>
	[Serializable]
	public class Selrolio_MessageInfo
	{
		public Selrolio_MessageInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		/// <summary>
		/// When never set, this holds DateTime.MinValue, the default of the struct, rather than
		/// null.
		/// </summary>
		private DateTime _messageTime;
		private SelrolioUserInfo _selrolio;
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
		public DateTime MessageTime
		{
			set{ _messageTime=value;}
			get{return _messageTime;}
		}
		public SelrolioUserInfo Selrolio
		{
			set{ _selrolio=value;}
			get{return _selrolio;}
		}
		#endregion Model

	}
}
