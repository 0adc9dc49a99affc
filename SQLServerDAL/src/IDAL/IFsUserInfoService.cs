/*
 * Declares the data-access contract for FsUserInfo records, which carry five int keys: province,
 * city, brand, mo_Admin and area. Each key has a delete and a list read that take that single int,
 * next to add, update, delete and read by id, and the all, paged and sorted reads. A further
 * NotAll family repeats the province, city, brand, area and all-records reads under separate
 * names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：FsUserInfo
    /// </summary>	
	public interface IFsUserInfoService
	{
	    #region  成员方法

        Model.FsUserInfo AddFsUserInfo(Model.FsUserInfo fsUserInfo);

        /// <summary>
        /// Twenty-one values go by position, with several adjacent strings and bools, so argument
        /// order must be checked by hand. registTime is the only DateTime.
        /// </summary>
        Model.FsUserInfo AddFsUserInfo(string branchName, int province, int city, string address, int brand, string linkMen, string linkTel, string linkMobile, string fax, string url, string introduce, int mo_Admin, int postNum, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser, bool isDiamondUser, int area, int userMoney);

        int UpdateFsUserInfo(Model.FsUserInfo fsUserInfo);

        int UpdateFsUserInfo(int id, string branchName, int province, int city, string address, int brand, string linkMen, string linkTel, string linkMobile, string fax, string url, string introduce, int mo_Admin, int postNum, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser, bool isDiamondUser, int area, int userMoney);

        int DeleteFsUserInfoById(int id);

        int DeleteFsUserInfoByProvinceInfo(int province);

        int DeleteFsUserInfoByCityInfo(int city);

        int DeleteFsUserInfoByCarBrandInfo(int brand);

        int DeleteFsUserInfoByMo_AdminInfo(int mo_Admin);

        int DeleteFsUserInfoByAreaInfo(int area);

        Model.FsUserInfo GetFsUserInfoById(int id);

        IList<Model.FsUserInfo> GetFsUserInfoByProvinceInfo(int province);

        IList<Model.FsUserInfo> GetFsUserInfoByCityInfo(int city);

        IList<Model.FsUserInfo> GetFsUserInfoByCarBrandInfo(int brand);

        IList<Model.FsUserInfo> GetFsUserInfoByMo_AdminInfo(int mo_Admin);

        IList<Model.FsUserInfo> GetFsUserInfoByAreaInfo(int area);

        IList<Model.FsUserInfo> GetFsUserInfos();

        IList<Model.FsUserInfo> GetFsUserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.FsUserInfo> GetFsUserInfoBySorted(Model.FsUserInfoFields fsUserInfoFields);

        IList<Model.FsUserInfo> GetFsUserInfoBySortedAndOrder(Model.FsUserInfoFields fsUserInfoFields, Model.SortOrderEnum sortOrderEnum);

        /// <summary>
        /// Each NotAll read has the same parameter list as its plain counterpart, and C# cannot
        /// overload on parameter lists that match, so each needs its own name. There is no NotAll
        /// variant for mo_Admin.
        /// </summary>
        IList<Model.FsUserInfo> GetFsUserInfoByProvinceInfoNotAll(int province);

        IList<Model.FsUserInfo> GetFsUserInfoByCityInfoNotAll(int city);

        IList<Model.FsUserInfo> GetFsUserInfoByCarBrandInfoNotAll(int brand);

        IList<Model.FsUserInfo> GetFsUserInfoByAreaInfoNotAll(int area);

        IList<Model.FsUserInfo> GetFsUserInfosNotAll();

		#endregion  成员方法
	}
}
