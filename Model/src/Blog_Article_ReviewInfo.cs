/*
 * Serializable record of one review note against a Blog_ArticleInfo: the text, the Mo_AdminInfo
 * who wrote it and when. Both related records are held as object references, so whatever fills
 * this object must also load them.
 */
using System;

namespace Model
{
    /// <summary>
    /// 提出修改内容
    /// </summary>
    [Serializable]
   public class Blog_Article_ReviewInfo
    {
        private int _id;

         /// <summary>
	    /// 标识
	    /// </summary>
	    public int Id
	    {
		    get { return _id; }
		    set { _id = value; }
	    }

        private Blog_ArticleInfo _blog_Article;

         /// <summary>
	    /// 文章
	    /// </summary>
	    public Blog_ArticleInfo Blog_Article
	    {
		    get { return _blog_Article; }
		    set { _blog_Article = value; }
	    }

        private string _content;

         /// <summary>
	    /// 内容
	    /// </summary>
	    public string Content
	    {
		    get { return _content; }
		    set { _content = value; }
	    }

        private Mo_AdminInfo _mo_Admin;

         /// <summary>
	    /// 用户名
	    /// </summary>
	    public Mo_AdminInfo Mo_Admin
	    {
		    get { return _mo_Admin; }
		    set { _mo_Admin = value; }
	    }

        /// <summary>
        /// Defaults to DateTime.MinValue when never assigned; no time zone or kind is enforced.
        /// </summary>
        private DateTime _applyTime;

         /// <summary>
	    /// 时间
	    /// </summary>
	    public DateTime ApplyTime
	    {
		    get { return _applyTime; }
		    set { _applyTime = value; }
	    }
    }
}
