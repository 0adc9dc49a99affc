/*
 * Declares the data-access contract for Model.Blog_Article_ReviewInfo records, each of which holds
 * a blog_Article value, content, a mo_Admin value and an applyTime. For both int link values there
 * is a bulk delete and a list lookup, alongside add, update, delete by id, single and full
 * lookups, paging and two sorting forms. Adds return the review, while updates and deletes return
 * an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Blog_Article_ReviewInfo
    /// </summary>	
	public interface IBlog_Article_ReviewInfoService
	{
	    #region  成员方法

        Model.Blog_Article_ReviewInfo AddBlog_Article_ReviewInfo(Model.Blog_Article_ReviewInfo blog_Article_ReviewInfo);

        /// <summary>
        /// The blog_Article value comes first here, ahead of the content, and mo_Admin follows the
        /// content, so the two int values are not adjacent.
        /// </summary>
        Blog_Article_ReviewInfo AddBlog_Article_ReviewInfo(int blog_Article, string content, int mo_Admin, System.DateTime applyTime);

        int UpdateBlog_Article_ReviewInfo(Model.Blog_Article_ReviewInfo blog_Article_ReviewInfo);

        /// <summary>
        /// The id comes first, then the same four values in the order the field-value add uses.
        /// </summary>
        int UpdateBlog_Article_ReviewInfo(int id, int blog_Article, string content, int mo_Admin, System.DateTime applyTime);

        int DeleteBlog_Article_ReviewInfoById(int id);

        /// <summary>
        /// Deletes every review with the given blog_Article value, not a single id.
        /// </summary>
        int DeleteBlog_Article_ReviewInfoByBlog_ArticleInfo(int blog_Article);

        int DeleteBlog_Article_ReviewInfoByMo_AdminInfo(int mo_Admin);

        Model.Blog_Article_ReviewInfo GetBlog_Article_ReviewInfoById(int id);

        System.Collections.Generic.IList<Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoByBlog_ArticleInfo(int blog_Article);

        System.Collections.Generic.IList<Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoByMo_AdminInfo(int mo_Admin);

        System.Collections.Generic.IList<Model.Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfos();

        /// <summary>
        /// count is an out parameter, so implementations must assign it before returning.
        /// </summary>
        System.Collections.Generic.IList<Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoByPages(int pageIndex, int pageSize, out int count);

        System.Collections.Generic.IList<Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoBySorted(Model.Blog_Article_ReviewInfoFields blog_Article_ReviewInfoFields);

        System.Collections.Generic.IList<Blog_Article_ReviewInfo> GetBlog_Article_ReviewInfoBySortedAndOrder(Model.Blog_Article_ReviewInfoFields blog_Article_ReviewInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
