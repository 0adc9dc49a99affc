/*
 * Declares the data-access contract for Model.Blog_AlbumInfo records, each of which has a name
 * plus two int link values, albumType and mo_Admin. For each link value there is a bulk delete and
 * a list lookup, alongside add, update, delete by id, single and full lookups, paging and sorting.
 * Adds return the album, while updates and deletes return an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Blog_AlbumInfo
    /// </summary>	
	public interface IBlog_AlbumInfoService
	{
	    #region  成员方法

        Model.Blog_AlbumInfo AddBlog_AlbumInfo(Model.Blog_AlbumInfo blog_AlbumInfo);

        /// <summary>
        /// albumType and mo_Admin are both int, so passing them in swapped order still compiles.
        /// </summary>
        Model.Blog_AlbumInfo AddBlog_AlbumInfo(string albumName, int albumType, int mo_Admin);

        int UpdateBlog_AlbumInfo(Model.Blog_AlbumInfo blog_AlbumInfo);

        int UpdateBlog_AlbumInfo(int id, string albumName, int albumType, int mo_Admin);

        int DeleteBlog_AlbumInfoById(int id);

        /// <summary>
        /// Deletes by albumType; the sibling method deletes by mo_Admin, and each one covers every
        /// matching row.
        /// </summary>
        int DeleteBlog_AlbumInfoByBlog_AlbumTypeInfo(int albumType);

        int DeleteBlog_AlbumInfoByMo_AdminInfo(int mo_Admin);

        Model.Blog_AlbumInfo GetBlog_AlbumInfoById(int id);

        IList<Model.Blog_AlbumInfo> GetBlog_AlbumInfoByBlog_AlbumTypeInfo(int albumType);

        IList<Model.Blog_AlbumInfo> GetBlog_AlbumInfoByMo_AdminInfo(int mo_Admin);

        IList<Model.Blog_AlbumInfo> GetBlog_AlbumInfos();

        IList<Model.Blog_AlbumInfo> GetBlog_AlbumInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Blog_AlbumInfo> GetBlog_AlbumInfoBySorted(Model.Blog_AlbumInfoFields blog_AlbumInfoFields);

        IList<Model.Blog_AlbumInfo> GetBlog_AlbumInfoBySortedAndOrder(Model.Blog_AlbumInfoFields blog_AlbumInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
