/*
 * Declares the widest data-access contract here, for CfjgUserInfo records. Beside add, update, get
 * and delete, records can be deleted or listed by province, city, mo_Admin, area or unionNum.
 * Extra reads filter by service, by an isAuditing flag, by a NotAll variant or by a Top10 variant.
 * Every list result is typed as IList of Model.CfjgUserInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：CfjgUserInfo
    /// </summary>	
	public interface ICfjgUserInfoService
	{
	    #region  成员方法

        Model.CfjgUserInfo AddCfjgUserInfo(Model.CfjgUserInfo cfjgUserInfo);

        /// <summary>
        /// Twenty-one positional fields with no id. postNum is an int here, unlike the string
        /// postNum in BxgsBranchInfo. Several adjacent string and int parameters compile even when
        /// swapped.
        /// </summary>
        Model.CfjgUserInfo AddCfjgUserInfo(string branchName, int province, int city, string address, string linkMen, string url, string faxNum, string tel, string mobile, int postNum, string introduce, int mo_Admin, string logo, bool isAuditing, DateTime registTime, int click, bool isFaithUser, int area, int unionNum, bool isDiamondUser, int userMoney);

        int UpdateCfjgUserInfo(Model.CfjgUserInfo cfjgUserInfo);

        /// <summary>
        /// Takes the id first, then all twenty-one fields in the Add order.
        /// </summary>
        int UpdateCfjgUserInfo(int id, string branchName, int province, int city, string address, string linkMen, string url, string faxNum, string tel, string mobile, int postNum, string introduce, int mo_Admin, string logo, bool isAuditing, DateTime registTime, int click, bool isFaithUser, int area, int unionNum, bool isDiamondUser, int userMoney);

        int DeleteCfjgUserInfoById(int id);

        int DeleteCfjgUserInfoByProvinceInfo(int province);

        int DeleteCfjgUserInfoByCityInfo(int city);

        int DeleteCfjgUserInfoByMo_AdminInfo(int mo_Admin);

        int DeleteCfjgUserInfoByAreaInfo(int area);

        int DeleteCfjgUserInfoByUnionNumInfo(int unionNum);

        Model.CfjgUserInfo GetCfjgUserInfoById(int id);

        IList<Model.CfjgUserInfo> GetCfjgUserInfoByProvinceInfo(int province);

        IList<Model.CfjgUserInfo> GetCfjgUserInfoByCityInfo(int city);

        IList<Model.CfjgUserInfo> GetCfjgUserInfoByMo_AdminInfo(int mo_Admin);

        IList<Model.CfjgUserInfo> GetCfjgUserInfoByAreaInfo(int area);

        IList<Model.CfjgUserInfo> GetCfjgUserInfoByUnionNumInfo(int unionNum);

        IList<Model.CfjgUserInfo> GetCfjgUserInfos();

        IList<Model.CfjgUserInfo> GetCfjgUserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.CfjgUserInfo> GetCfjgUserInfoBySorted(Model.CfjgUserInfoFields cfjgUserInfoFields);

        IList<Model.CfjgUserInfo> GetCfjgUserInfoBySortedAndOrder(Model.CfjgUserInfoFields cfjgUserInfoFields, Model.SortOrderEnum sortOrderEnum);

        /// <summary>
        /// Selects by a serviceId. The method name refers to a service policy, and how that link is
        /// made belongs to the implementing class.
        /// </summary>
        IList<Model.CfjgUserInfo> GetCfjgUserInfoByServiceInfoInServicePolicy(int serviceId);

        /// <summary>
        /// NotAll variants exist for province, city, area and the full list. What they leave out is
        /// defined by the implementing class, not by these signatures.
        /// </summary>
        IList<Model.CfjgUserInfo> GetCfjgUserInfoByProvinceInfoNotAll(int province);

        IList<Model.CfjgUserInfo> GetCfjgUserInfoByCityInfoNotAll(int city);

        IList<Model.CfjgUserInfo> GetCfjgUserInfoByAreaInfoNotAll(int area);

        IList<Model.CfjgUserInfo> GetCfjgUserInfosNotAll();

        /// <summary>
        /// Takes a region key and an explicit isAuditing flag, so callers choose which auditing
        /// state to read.
        /// </summary>
        IList<Model.CfjgUserInfo> GetCfjgUserInfoByProvinceInfoIsAuditing(int province, bool isAuditing);

        IList<Model.CfjgUserInfo> GetCfjgUserInfoByCityInfoIsAuditing(int city, bool isAuditing);

        IList<Model.CfjgUserInfo> GetCfjgUserInfoByAreaInfoIsAuditing(int area, bool isAuditing);

        /// <summary>
        /// The return type is an unbounded IList, so the signature itself does not fix how many
        /// records come back.
        /// </summary>
        IList<Model.CfjgUserInfo> GetCfjgUserInfoTop10ByProvinceInfo(int province);

        IList< Model.CfjgUserInfo> GetCfjgUserInfoTop10ByCityInfo(int city);

		#endregion  成员方法
	}
}
