/*
 * Holds an int Id with a title string and a content string; GroupBuyUserInfo records reference
 * instances of this type.
 */
using System;
namespace Model
{
	/// <summary>
	/// GroupBuyInfo:实体类
	/// </summary>
	[Serializable]
	public class GroupBuyInfo
	{
		public GroupBuyInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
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
		#endregion Model

	}
}
