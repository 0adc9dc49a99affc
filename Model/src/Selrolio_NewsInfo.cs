/*
 * Holds one serializable record of title, content, ApplyTime and an owning SelrolioUserInfo, as
 * plain get/set properties that accept any value.
 */
using System;
namespace Model
{
	/// <summary>
	/// Selrolio_NewsInfo:实体类
	/// </summary>
	[Serializable]
	public class Selrolio_NewsInfo
	{
		public Selrolio_NewsInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		/// <summary>
		/// Defaults to DateTime.MinValue when never set, so an unset time cannot be told apart from
		/// an explicit minimum.
		/// </summary>
		private DateTime _applyTime;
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
		public DateTime ApplyTime
		{
			set{ _applyTime=value;}
			get{return _applyTime;}
		}
		public SelrolioUserInfo Selrolio
		{
			set{ _selrolio=value;}
			get{return _selrolio;}
		}
		#endregion Model

	}
}
