/*
 * Declares the data-access contract for Model.Blog_ArticleInfo records: a title and content, the
 * int values mo_Admin, blog_ArticleType and clickCount, and an applyTime. A bulk delete and a list
 * lookup exist for mo_Admin and for blog_ArticleType, alongside add, update, delete by id, single
 * and full lookups, paging and sorting. Adds return the article, while updates and deletes return
 * an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Blog_ArticleInfo
    /// </summary>	
	public interface IBlog_ArticleInfoService
	{
	    #region  成员方法

        Blog_ArticleInfo AddBlog_ArticleInfo(Blog_ArticleInfo blog_ArticleInfo);

        /// <summary>
        /// The three int arguments mo_Admin, blog_ArticleType and clickCount sit side by side, so
        /// passing them in the wrong order still compiles.
        /// </summary>
        Blog_ArticleInfo AddBlog_ArticleInfo(string title, string content, int mo_Admin, int blog_ArticleType, int clickCount, DateTime applyTime);

        int UpdateBlog_ArticleInfo(Blog_ArticleInfo blog_ArticleInfo);

        int UpdateBlog_ArticleInfo(int id, string title, string content, int mo_Admin, int blog_ArticleType, int clickCount, DateTime applyTime);

        int DeleteBlog_ArticleInfoById(int id);

        int DeleteBlog_ArticleInfoByMo_AdminInfo(int mo_Admin);

        /// <summary>
        /// Deletes by blog_ArticleType, so one call covers every matching article.
        /// </summary>
        int DeleteBlog_ArticleInfoByBlog_ArticleTypeInfo(int blog_ArticleType);

        Blog_ArticleInfo GetBlog_ArticleInfoById(int id);

        IList<Blog_ArticleInfo> GetBlog_ArticleInfoByMo_AdminInfo(int mo_Admin);

        IList<Blog_ArticleInfo> GetBlog_ArticleInfoByBlog_ArticleTypeInfo(int blog_ArticleType);

        IList<Blog_ArticleInfo> GetBlog_ArticleInfos();

        IList<Blog_ArticleInfo> GetBlog_ArticleInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Blog_ArticleInfo> GetBlog_ArticleInfoBySorted(Blog_ArticleInfoFields blog_ArticleInfoFields);

        IList<Blog_ArticleInfo> GetBlog_ArticleInfoBySortedAndOrder(Blog_ArticleInfoFields blog_ArticleInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
