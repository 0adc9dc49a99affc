/*
 * Declares data access for PjypsUserInfo records with seventeen fields, among them province, city
 * and mo_Admin ints, contact and address strings, an int postNum, bool isAuditing and isFaithUser
 * flags, a DateTime registTime and an int click. Besides add, update, delete and get by id, and
 * whole, paged and sorted listings, it deletes or lists by province, city or mo_Admin. It also
 * adds NotAll variants of the province, city and full listings, and Top20 variants of the province
 * and city listings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：PjypsUserInfo
    /// </summary>	
	public interface IPjypsUserInfoService
	{
	    #region  成员方法

        Model.PjypsUserInfo AddPjypsUserInfo(Model.PjypsUserInfo pjypsUserInfo);

        /// <summary>
        /// postNum and click are ints among strings, and isAuditing and isFaithUser are bools, so
        /// the compiler catches only some misordered arguments. The run of adjacent strings from
        /// linkMen through mobile can swap without any error.
        /// </summary>
        Model.PjypsUserInfo AddPjypsUserInfo(string branchName, int province, int city, string address, string linkMen, string url, string faxNum, string tel, string mobile, int postNum, string introduce, int mo_Admin, string logo, bool isAuditing, DateTime registTime, int click, bool isFaithUser);

        int UpdatePjypsUserInfo(Model.PjypsUserInfo pjypsUserInfo);

        int UpdatePjypsUserInfo(int id, string branchName, int province, int city, string address, string linkMen, string url, string faxNum, string tel, string mobile, int postNum, string introduce, int mo_Admin, string logo, bool isAuditing, DateTime registTime, int click, bool isFaithUser);

        int DeletePjypsUserInfoById(int id);

        int DeletePjypsUserInfoByProvinceInfo(int province);

        int DeletePjypsUserInfoByCityInfo(int city);

        int DeletePjypsUserInfoByMo_AdminInfo(int mo_Admin);

        Model.PjypsUserInfo GetPjypsUserInfoById(int id);

        IList<Model.PjypsUserInfo> GetPjypsUserInfoByProvinceInfo(int province);

        IList<Model.PjypsUserInfo> GetPjypsUserInfoByCityInfo(int city);

        IList<Model.PjypsUserInfo> GetPjypsUserInfoByMo_AdminInfo(int mo_Admin);

        IList<Model.PjypsUserInfo> GetPjypsUserInfos();

        IList<Model.PjypsUserInfo> GetPjypsUserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.PjypsUserInfo> GetPjypsUserInfoBySorted(Model.PjypsUserInfoFields pjypsUserInfoFields);

        IList<Model.PjypsUserInfo> GetPjypsUserInfoBySortedAndOrder(Model.PjypsUserInfoFields pjypsUserInfoFields, Model.SortOrderEnum sortOrderEnum);

        /// <summary>
        /// Takes the same int as GetPjypsUserInfoByProvinceInfo and also returns a list. How its
        /// result differs is set by the implementing class, not by this contract.
        /// </summary>
        IList<Model.PjypsUserInfo> GetPjypsUserInfoByProvinceInfoNotAll(int province);

        IList<Model.PjypsUserInfo> GetPjypsUserInfoByCityInfoNotAll(int city);

        IList<Model.PjypsUserInfo> GetPjypsUserInfosNotAll();

        /// <summary>
        /// Has the same shape as the NotAll and plain province reads; only the name sets it apart
        /// here.
        /// </summary>
        IList<Model.PjypsUserInfo> GetPjypsUserInfoTop20ByProvinceInfo(int province);

        IList<Model.PjypsUserInfo> GetPjypsUserInfoTop20ByCityInfo(int city);

		#endregion  成员方法
	}
}
