/*
 * Holds a message record: a title, content, a DateTime and a link to the MidalioUserInfo it
 * belongs to, all through plain get/set properties.
 */
using System;
namespace Model
{
	/// <summary>
	/// Midalio_MessageInfo:实体类
	/// </summary>
	[Serializable]
	public class Midalio_MessageInfo
	{
		public Midalio_MessageInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private DateTime _messageTime;
		/// <summary>
		/// This starts as null on a new instance and stays null until assigned.
		/// </summary>
		private MidalioUserInfo _midalio;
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
		public MidalioUserInfo Midalio
		{
			set{ _midalio=value;}
			get{return _midalio;}
		}
		#endregion Model

	}
}
