/*
 * Declares the data-access contract for Model.Blog_Album_ImgInfo records: an image url and intro,
 * plus the int values blog_Album, clickCount and mo_Admin. A bulk delete and a list lookup exist
 * for blog_Album and for mo_Admin, alongside add, update, delete by id, single and full lookups,
 * paging and sorting. Adds return the image record, while updates and deletes return an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Blog_Album_ImgInfo
    /// </summary>	
	public interface IBlog_Album_ImgInfoService
	{
	    #region  成员方法

        Blog_Album_ImgInfo AddBlog_Album_ImgInfo(Blog_Album_ImgInfo blog_Album_ImgInfo);

        /// <summary>
        /// blog_Album, clickCount and mo_Admin are all int, and imgUrl and intro are both strings,
        /// so arguments passed in the wrong order still compile.
        /// </summary>
        Blog_Album_ImgInfo AddBlog_Album_ImgInfo(string imgUrl, int blog_Album, string intro, int clickCount, int mo_Admin);

        int UpdateBlog_Album_ImgInfo(Blog_Album_ImgInfo blog_Album_ImgInfo);

        int UpdateBlog_Album_ImgInfo(int id, string imgUrl, int blog_Album, string intro, int clickCount, int mo_Admin);

        int DeleteBlog_Album_ImgInfoById(int id);

        /// <summary>
        /// Removes every image with the given blog_Album value.
        /// </summary>
        int DeleteBlog_Album_ImgInfoByBlog_AlbumInfo(int blog_Album);

        int DeleteBlog_Album_ImgInfoByMo_AdminInfo(int mo_Admin);

        Blog_Album_ImgInfo GetBlog_Album_ImgInfoById(int id);

        IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoByBlog_AlbumInfo(int blog_Album);

        IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoByMo_AdminInfo(int mo_Admin);

        IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfos();

        IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoBySorted(Blog_Album_ImgInfoFields blog_Album_ImgInfoFields);

        IList<Blog_Album_ImgInfo> GetBlog_Album_ImgInfoBySortedAndOrder(Blog_Album_ImgInfoFields blog_Album_ImgInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
