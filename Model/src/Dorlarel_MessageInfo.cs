/*
 * Holds a message's title, content and time together with a SchoolBranchInfo reference, all
 * through unchecked get/set properties.
 */
using System;
namespace Model
{
	/// <summary>
	/// Dorlarel_MessageInfo:实体类
	/// </summary>
	[Serializable]
	public class Dorlarel_MessageInfo
	{
		public Dorlarel_MessageInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		/// <summary>
		/// Defaults to DateTime.MinValue until set.
		/// </summary>
		private DateTime _messageTime;
		/// <summary>
		/// Null until set; once set, the SchoolBranchInfo object is serialized with the message.
		/// </summary>
		private SchoolBranchInfo _school;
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
		public SchoolBranchInfo School
		{
			set{ _school=value;}
			get{return _school;}
		}
		#endregion Model

	}
}
