/*
 * Declares the data-access contract for Model.Blog_MessageInfo records, each of which holds an int
 * moAdmin value, content and a messageTime. Beyond add, update, delete by id, lookups, paging and
 * sorting, it can delete or list all messages that share one moAdmin value. Adds return the
 * message, while updates and deletes return an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Blog_MessageInfo
    /// </summary>	
	public interface IBlog_MessageInfoService
	{
	    #region  成员方法

        Model.Blog_MessageInfo AddBlog_MessageInfo(Model.Blog_MessageInfo blog_MessageInfo);

        /// <summary>
        /// The moAdmin value comes first, ahead of the content and time.
        /// </summary>
        Model.Blog_MessageInfo AddBlog_MessageInfo(int moAdmin, string content, DateTime messageTime);

        int UpdateBlog_MessageInfo(Model.Blog_MessageInfo blog_MessageInfo);

        int UpdateBlog_MessageInfo(int id, int moAdmin, string content, DateTime messageTime);

        int DeleteBlog_MessageInfoById(int id);

        /// <summary>
        /// Deletes by moAdmin, covering every matching message.
        /// </summary>
        int DeleteBlog_MessageInfoByMo_AdminInfo(int moAdmin);

        Model.Blog_MessageInfo GetBlog_MessageInfoById(int id);

        IList<Model.Blog_MessageInfo> GetBlog_MessageInfoByMo_AdminInfo(int moAdmin);

        IList<Model.Blog_MessageInfo> GetBlog_MessageInfos();

        IList<Model.Blog_MessageInfo> GetBlog_MessageInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Blog_MessageInfo> GetBlog_MessageInfoBySorted(Model.Blog_MessageInfoFields blog_MessageInfoFields);

        IList<Model.Blog_MessageInfo> GetBlog_MessageInfoBySortedAndOrder(Model.Blog_MessageInfoFields blog_MessageInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
