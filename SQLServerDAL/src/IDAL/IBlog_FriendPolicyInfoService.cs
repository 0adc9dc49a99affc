/*
 * Declares the data-access contract for Model.Blog_FriendPolicyInfo records, each of which pairs
 * two int values, mo_Admin and mo_AdminFriend. Alongside add, update, delete by id, lookups,
 * paging and sorting, there is one bulk delete and one list lookup keyed on a single admin value.
 * Adds return the record, while updates and deletes return an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Blog_FriendPolicyInfo
    /// </summary>	
	public interface IBlog_FriendPolicyInfoService
	{
	    #region  成员方法

        Model.Blog_FriendPolicyInfo AddBlog_FriendPolicyInfo(Model.Blog_FriendPolicyInfo blog_FriendPolicyInfo);

        /// <summary>
        /// Both arguments are int, so passing them in swapped order still compiles.
        /// </summary>
        Model.Blog_FriendPolicyInfo AddBlog_FriendPolicyInfo(int mo_Admin, int mo_AdminFriend);

        int UpdateBlog_FriendPolicyInfo(Model.Blog_FriendPolicyInfo blog_FriendPolicyInfo);

        int UpdateBlog_FriendPolicyInfo(int id, int mo_Admin, int mo_AdminFriend);

        int DeleteBlog_FriendPolicyInfoById(int id);

        /// <summary>
        /// The parameter is named mo_AdminFriend, so which of the two admin columns the match uses
        /// is decided by the implementation.
        /// </summary>
        int DeleteBlog_FriendPolicyInfoByMo_AdminInfo(int mo_AdminFriend);

        Model.Blog_FriendPolicyInfo GetBlog_FriendPolicyInfoById(int id);

        IList<Model.Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfoByMo_AdminInfo(int mo_AdminFriend);

        IList<Model.Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfos();

        IList<Model.Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfoBySorted(Model.Blog_FriendPolicyInfoFields blog_FriendPolicyInfoFields);

        IList<Model.Blog_FriendPolicyInfo> GetBlog_FriendPolicyInfoBySortedAndOrder(Model.Blog_FriendPolicyInfoFields blog_FriendPolicyInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
