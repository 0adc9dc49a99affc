/*
 * Declares the data-access operations for Dbjg_UserInfo records. Each record holds branch and
 * contact strings, the int keys mo_Admin, province and city, a bool isFaithUser and a DateTime
 * registTime. Records can be deleted or listed by any of the three keys, fetched by id, listed
 * whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dbjg_UserInfo
    /// </summary>	
	public interface IDbjg_UserInfoService
	{
	    #region  成员方法

        Model.Dbjg_UserInfo AddDbjg_UserInfo(Model.Dbjg_UserInfo dbjg_UserInfo);

        /// <summary>
        /// isFaithUser is a plain bool and registTime a DateTime, so neither can be null. mo_Admin
        /// comes between linkType and province, and its order among the three ints must be kept.
        /// </summary>
        Model.Dbjg_UserInfo AddDbjg_UserInfo(string branchName, string linkMen, string linkType, int mo_Admin, int province, int city, string address, bool isFaithUser, DateTime registTime);

        int UpdateDbjg_UserInfo(Model.Dbjg_UserInfo dbjg_UserInfo);

        /// <summary>
        /// This takes the add overload's nine values with id prepended.
        /// </summary>
        int UpdateDbjg_UserInfo(int id, string branchName, string linkMen, string linkType, int mo_Admin, int province, int city, string address, bool isFaithUser, DateTime registTime);

        int DeleteDbjg_UserInfoById(int id);

        /// <summary>
        /// This deletes by mo_Admin rather than id; the matching read returns a list.
        /// </summary>
        int DeleteDbjg_UserInfoByMo_AdminInfo(int mo_Admin);

        int DeleteDbjg_UserInfoByProvinceInfo(int province);

        int DeleteDbjg_UserInfoByCityInfo(int city);

        Model.Dbjg_UserInfo GetDbjg_UserInfoById(int id);

        IList<Model.Dbjg_UserInfo> GetDbjg_UserInfoByMo_AdminInfo(int mo_Admin);

        IList<Model.Dbjg_UserInfo> GetDbjg_UserInfoByProvinceInfo(int province);

        IList<Model.Dbjg_UserInfo> GetDbjg_UserInfoByCityInfo(int city);

        IList<Model.Dbjg_UserInfo> GetDbjg_UserInfos();

        /// <summary>
        /// Implementations must assign the out count before returning normally.
        /// </summary>
        IList<Model.Dbjg_UserInfo> GetDbjg_UserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Dbjg_UserInfo> GetDbjg_UserInfoBySorted(Model.Dbjg_UserInfoFields dbjg_UserInfoFields);

        IList<Model.Dbjg_UserInfo> GetDbjg_UserInfoBySortedAndOrder(Model.Dbjg_UserInfoFields dbjg_UserInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
