/*
 * Declares the data-access contract for Model.Blog_Message_ReplyInfo records: content, a replyTime
 * and two int link values, moAdmin and message. For each link value there is a bulk delete and a
 * list lookup, alongside add, update, delete by id, single and full lookups, paging and two
 * sorting forms. Adds return the reply, while updates and deletes return an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Blog_Message_ReplyInfo
    /// </summary>	
	public interface IBlog_Message_ReplyInfoService
	{
	    #region  成员方法

        Model.Blog_Message_ReplyInfo AddBlog_Message_ReplyInfo(Model.Blog_Message_ReplyInfo blog_Message_ReplyInfo);

        /// <summary>
        /// moAdmin and message are both int and sit next to each other, so passing them in swapped
        /// order still compiles.
        /// </summary>
        Model.Blog_Message_ReplyInfo AddBlog_Message_ReplyInfo(string content, DateTime replyTime, int moAdmin, int message);

        int UpdateBlog_Message_ReplyInfo(Model.Blog_Message_ReplyInfo blog_Message_ReplyInfo);

        int UpdateBlog_Message_ReplyInfo(int id, string content, DateTime replyTime, int moAdmin, int message);

        int DeleteBlog_Message_ReplyInfoById(int id);

        int DeleteBlog_Message_ReplyInfoByMo_AdminInfo(int moAdmin);

        /// <summary>
        /// Deletes every reply with the given message value, not a single id.
        /// </summary>
        int DeleteBlog_Message_ReplyInfoByBlog_MessageInfo(int message);

        Model.Blog_Message_ReplyInfo GetBlog_Message_ReplyInfoById(int id);

        IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoByMo_AdminInfo(int moAdmin);

        IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoByBlog_MessageInfo(int message);

        IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfos();

        /// <summary>
        /// count is an out parameter, so every implementation must set it.
        /// </summary>
        IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoBySorted(Model.Blog_Message_ReplyInfoFields blog_Message_ReplyInfoFields);

        IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoBySortedAndOrder(Model.Blog_Message_ReplyInfoFields blog_Message_ReplyInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
