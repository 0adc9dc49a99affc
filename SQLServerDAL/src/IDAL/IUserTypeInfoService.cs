/*
 * Declares the data-access contract for UserTypeInfo, a record holding userTypeName. It has add
 * and update overloads, delete and lookup by id, and full, paged and sorted listings.
 * IUserInfoService filters users by an int userType.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：UserTypeInfo
    /// </summary>	
	public interface IUserTypeInfoService
	{
	    #region  成员方法

        UserTypeInfo AddUserTypeInfo(UserTypeInfo userTypeInfo);

        UserTypeInfo AddUserTypeInfo(string userTypeName);

        int UpdateUserTypeInfo(UserTypeInfo userTypeInfo);

        /// <summary>
        /// id leads, followed by the single userTypeName field.
        /// </summary>
        int UpdateUserTypeInfo(int id, string userTypeName);

        int DeleteUserTypeInfoById(int id);

        UserTypeInfo GetUserTypeInfoById(int id);

        IList<UserTypeInfo> GetUserTypeInfos();

        IList<UserTypeInfo> GetUserTypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<UserTypeInfo> GetUserTypeInfoBySorted(UserTypeInfoFields userTypeInfoFields);

        IList<UserTypeInfo> GetUserTypeInfoBySortedAndOrder(UserTypeInfoFields userTypeInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
