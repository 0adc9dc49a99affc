/*
 * Declares the data-access contract for Model.Blog_Album_Img_ReviewInfo records, each of which
 * holds review text, an applyTime and two int link values, blog_Album_Img and mo_Admin. For each
 * link value there is a bulk delete and a list lookup, alongside add, update, delete by id, single
 * and full lookups, paging and two sorting forms. Adds return the review, while updates and
 * deletes return an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Blog_Album_Img_ReviewInfo
    /// </summary>	
	public interface IBlog_Album_Img_ReviewInfoService
	{
	    #region  成员方法

        Model.Blog_Album_Img_ReviewInfo AddBlog_Album_Img_ReviewInfo(Model.Blog_Album_Img_ReviewInfo blog_Album_Img_ReviewInfo);

        /// <summary>
        /// blog_Album_Img and mo_Admin are both int, so passing them in swapped order still
        /// compiles; the time comes last.
        /// </summary>
        Model.Blog_Album_Img_ReviewInfo AddBlog_Album_Img_ReviewInfo(string review, int blog_Album_Img, int mo_Admin, DateTime applyTime);

        int UpdateBlog_Album_Img_ReviewInfo(Model.Blog_Album_Img_ReviewInfo blog_Album_Img_ReviewInfo);

        /// <summary>
        /// The id is first, and the other four values keep the order of the field-value add.
        /// </summary>
        int UpdateBlog_Album_Img_ReviewInfo(int id, string review, int blog_Album_Img, int mo_Admin, DateTime applyTime);

        int DeleteBlog_Album_Img_ReviewInfoById(int id);

        /// <summary>
        /// Deletes by blog_Album_Img rather than by id, covering every matching review.
        /// </summary>
        int DeleteBlog_Album_Img_ReviewInfoByBlog_Album_ImgInfo(int blog_Album_Img);

        int DeleteBlog_Album_Img_ReviewInfoByMo_AdminInfo(int mo_Admin);

        Model.Blog_Album_Img_ReviewInfo GetBlog_Album_Img_ReviewInfoById(int id);

        IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoByBlog_Album_ImgInfo(int blog_Album_Img);

        IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoByMo_AdminInfo(int mo_Admin);

        IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfos();

        IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoBySorted(Model.Blog_Album_Img_ReviewInfoFields blog_Album_Img_ReviewInfoFields);

        IList<Model.Blog_Album_Img_ReviewInfo> GetBlog_Album_Img_ReviewInfoBySortedAndOrder(Model.Blog_Album_Img_ReviewInfoFields blog_Album_Img_ReviewInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
