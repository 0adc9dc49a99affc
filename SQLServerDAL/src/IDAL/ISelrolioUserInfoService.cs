/*
 * Declares the data-access contract for SelrolioUserInfo rows, which carry a branchName, an
 * address and contact fields. They also hold province, city and mo_Admin keys, isAuditing and
 * isFaithUser flags, a registTime, a click int and a logo. Each of the three keys has its own bulk
 * delete and filtered read. The list-returning members spell out System.Collections.Generic.IList,
 * the same type as IList elsewhere. Two further reads take a province or a city key and are named
 * Top10.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：SelrolioUserInfo
    /// </summary>	
	public interface ISelrolioUserInfoService
	{
	    #region  成员方法

        Model.SelrolioUserInfo AddSelrolioUserInfo(Model.SelrolioUserInfo selrolioUserInfo);

        /// <summary>
        /// Field-wise add of sixteen values in a fixed order. The update overload repeats them
        /// after an id, so positional callers and implementations must keep both in step.
        /// </summary>
        Model.SelrolioUserInfo AddSelrolioUserInfo(string branchName, int province, int city, string address, string linkMen, string linkTel, string linkMobile, string fax, int postNum, string introduce, int mo_Admin, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser);

        int UpdateSelrolioUserInfo(Model.SelrolioUserInfo selrolioUserInfo);

        int UpdateSelrolioUserInfo(int id, string branchName, int province, int city, string address, string linkMen, string linkTel, string linkMobile, string fax, int postNum, string introduce, int mo_Admin, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser);

        int DeleteSelrolioUserInfoById(int id);

        int DeleteSelrolioUserInfoByProvinceInfo(int province);

        int DeleteSelrolioUserInfoByCityInfo(int city);

        int DeleteSelrolioUserInfoByMo_AdminInfo(int mo_Admin);

        Model.SelrolioUserInfo GetSelrolioUserInfoById(int id);

        System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoByProvinceInfo(int province);

        System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoByCityInfo(int city);

        System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoByMo_AdminInfo(int mo_Admin);

        System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfos();

        System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoByPages(int pageIndex, int pageSize, out int count);

        System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoBySorted(Model.SelrolioUserInfoFields selrolioUserInfoFields);

        System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoBySortedAndOrder(Model.SelrolioUserInfoFields selrolioUserInfoFields, Model.SortOrderEnum sortOrderEnum);

        /// <summary>
        /// Takes only a province key. How many rows come back, and in what order, is left to the
        /// implementation.
        /// </summary>
        System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoTop10ByProvinceInfo(int province);

        System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoTop10ByCityInfo(int city);

		#endregion  成员方法
	}
}
