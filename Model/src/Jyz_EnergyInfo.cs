/*
 * Holds a title, content and appear time, with no links to other entity types.
 */
using System;
namespace Model
{
	/// <summary>
	/// Jyz_EnergyInfo:实体类
	/// </summary>
	[Serializable]
	public class Jyz_EnergyInfo
	{
		public Jyz_EnergyInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		/// <summary>
		/// Defaults to DateTime.MinValue until assigned, so an unset record compares earlier than
		/// any other date.
		/// </summary>
		private DateTime _appearTime;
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
		public DateTime AppearTime
		{
			set{ _appearTime=value;}
			get{return _appearTime;}
		}
		#endregion Model

	}
}
