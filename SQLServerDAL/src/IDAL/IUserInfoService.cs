/*
 * Declares the data-access contract for UserInfo records, which hold loginName, loginPass and an
 * int userType key. It has add and update overloads, delete and lookup by id, a bulk delete and
 * filtered list by userType, and full, paged and sorted listings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：UserInfo
    /// </summary>	
	public interface IUserInfoService
	{
	    #region  成员方法

        UserInfo AddUserInfo(UserInfo userInfo);

        UserInfo AddUserInfo(string loginName, string loginPass, int userType);

        int UpdateUserInfo(UserInfo userInfo);

        int UpdateUserInfo(int id, string loginName, string loginPass, int userType);

        int DeleteUserInfoById(int id);

        /// <summary>
        /// userType is the same int passed to the add and update overloads.
        /// </summary>
        int DeleteUserInfoByUserTypeInfo(int userType);

        UserInfo GetUserInfoById(int id);

        IList<UserInfo> GetUserInfoByUserTypeInfo(int userType);

        IList<UserInfo> GetUserInfos();

        IList<UserInfo> GetUserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<UserInfo> GetUserInfoBySorted(UserInfoFields userInfoFields);

        IList<UserInfo> GetUserInfoBySortedAndOrder(UserInfoFields userInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
