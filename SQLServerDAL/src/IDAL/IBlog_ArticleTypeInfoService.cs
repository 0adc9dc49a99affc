/*
 * Declares the data-access contract for Model.Blog_ArticleTypeInfo records, each of which pairs an
 * articleTypeName with an int moAdmin value. Beyond add, update, delete by id, lookups, paging and
 * sorting, it can delete or list all types that share one moAdmin value. Adds return the type
 * object, while updates and deletes return an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Blog_ArticleTypeInfo
    /// </summary>	
	public interface IBlog_ArticleTypeInfoService
	{
	    #region  成员方法

        Model.Blog_ArticleTypeInfo AddBlog_ArticleTypeInfo(Model.Blog_ArticleTypeInfo blog_ArticleTypeInfo);

        /// <summary>
        /// The name comes first and the moAdmin value second.
        /// </summary>
        Model.Blog_ArticleTypeInfo AddBlog_ArticleTypeInfo(string articleTypeName, int moAdmin);

        int UpdateBlog_ArticleTypeInfo(Model.Blog_ArticleTypeInfo blog_ArticleTypeInfo);

        int UpdateBlog_ArticleTypeInfo(int id, string articleTypeName, int moAdmin);

        int DeleteBlog_ArticleTypeInfoById(int id);

        /// <summary>
        /// Deletes by moAdmin instead of by id, covering every matching type.
        /// </summary>
        int DeleteBlog_ArticleTypeInfoByMo_AdminInfo(int moAdmin);

        Model.Blog_ArticleTypeInfo GetBlog_ArticleTypeInfoById(int id);

        IList<Model.Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfoByMo_AdminInfo(int moAdmin);

        IList<Model.Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfos();

        IList<Model.Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfoBySorted(Model.Blog_ArticleTypeInfoFields blog_ArticleTypeInfoFields);

        /// <summary>
        /// The SortOrderEnum argument sets the direction that the single-argument sorted form does
        /// not take.
        /// </summary>
        IList<Model.Blog_ArticleTypeInfo> GetBlog_ArticleTypeInfoBySortedAndOrder(Model.Blog_ArticleTypeInfoFields blog_ArticleTypeInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
