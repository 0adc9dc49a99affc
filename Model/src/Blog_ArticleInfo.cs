/*
 * Serializable entity for an article: Id, Title, Content, the author as a Mo_AdminInfo reference,
 * its Blog_ArticleTypeInfo category, a ClickCount and ApplyTime. Each property stores and returns
 * a private field with no checks, so ClickCount accepts any int and references stay null until
 * assigned. Blog_ArticleInfoFields lists these properties in the same order.
 */
using System;
namespace Model
{
	/// <summary>
	/// Blog_ArticleInfo:实体类
	/// </summary>
	[Serializable]
	public class Blog_ArticleInfo
	{
		public Blog_ArticleInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private Mo_AdminInfo _mo_Admin;
		private Blog_ArticleTypeInfo _blog_ArticleType;
		private int _clickCount;
		private DateTime _applyTime;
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
		public Mo_AdminInfo Mo_Admin
		{
			set{ _mo_Admin=value;}
			get{return _mo_Admin;}
		}
		public Blog_ArticleTypeInfo Blog_ArticleType
		{
			set{ _blog_ArticleType=value;}
			get{return _blog_ArticleType;}
		}
		public int ClickCount
		{
			set{ _clickCount=value;}
			get{return _clickCount;}
		}
		public DateTime ApplyTime
		{
			set{ _applyTime=value;}
			get{return _applyTime;}
		}
		#endregion Model

	}
}
