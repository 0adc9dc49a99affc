/*
 * Declares the data-access contract for Model.Blog_AlbumTypeInfo records, which hold only an
 * albumTypeName. It offers add and update as whole-object and field-value overloads, delete by id,
 * single and full lookups, paging and two sorting forms. It has no members keyed on a link value.
 * Adds return the type object, while updates and deletes return an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Blog_AlbumTypeInfo
    /// </summary>	
	public interface IBlog_AlbumTypeInfoService
	{
	    #region  成员方法

        Model.Blog_AlbumTypeInfo AddBlog_AlbumTypeInfo(Model.Blog_AlbumTypeInfo blog_AlbumTypeInfo);

        Blog_AlbumTypeInfo AddBlog_AlbumTypeInfo(string albumTypeName);

        int UpdateBlog_AlbumTypeInfo(Model.Blog_AlbumTypeInfo blog_AlbumTypeInfo);

        /// <summary>
        /// The id picks the row to change, and albumTypeName is the only value that can be set.
        /// </summary>
        int UpdateBlog_AlbumTypeInfo(int id, string albumTypeName);

        int DeleteBlog_AlbumTypeInfoById(int id);

        Model.Blog_AlbumTypeInfo GetBlog_AlbumTypeInfoById(int id);

        System.Collections.Generic.IList<Model.Blog_AlbumTypeInfo> GetBlog_AlbumTypeInfos();

        /// <summary>
        /// count is an out parameter, which any implementation must assign before it returns.
        /// </summary>
        System.Collections.Generic.IList<Blog_AlbumTypeInfo> GetBlog_AlbumTypeInfoByPages(int pageIndex, int pageSize, out int count);

        System.Collections.Generic.IList<Blog_AlbumTypeInfo> GetBlog_AlbumTypeInfoBySorted(Model.Blog_AlbumTypeInfoFields blog_AlbumTypeInfoFields);

        System.Collections.Generic.IList<Blog_AlbumTypeInfo> GetBlog_AlbumTypeInfoBySortedAndOrder(Model.Blog_AlbumTypeInfoFields blog_AlbumTypeInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
