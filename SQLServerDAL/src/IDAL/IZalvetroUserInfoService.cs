/*
 * Declares the data-access contract for ZalvetroUserInfo records, which carry four int keys:
 * province, city, mo_Admin and area. Each key has a bulk delete and a filtered list. Besides add
 * and update overloads and full, paged and sorted listings, it offers Top10 NotAll lists by
 * province or city. It also has a lookup by an int car value that has no matching delete.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：ZalvetroUserInfo
    /// </summary>	
	public interface IZalvetroUserInfoService
	{
	    #region  成员方法

        ZalvetroUserInfo AddZalvetroUserInfo(ZalvetroUserInfo zalvetroUserInfo);

        /// <summary>
        /// The field-by-field list mixes types in a long positional order. postNum is an int here
        /// and registTime is supplied as a DateTime. The bools isAuditing, isFaithUser and
        /// isDiamondUser are not adjacent, so check calls against this order.
        /// </summary>
        ZalvetroUserInfo AddZalvetroUserInfo(string branchName, int province, int city, string address, string linkMen, string linkTel, string linkMobile, string fax, int postNum, string url, string introduce, int mo_Admin, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser, int area, bool isDiamondUser, int userMoney);

        int UpdateZalvetroUserInfo(ZalvetroUserInfo zalvetroUserInfo);

        int UpdateZalvetroUserInfo(int id, string branchName, int province, int city, string address, string linkMen, string linkTel, string linkMobile, string fax, int postNum, string url, string introduce, int mo_Admin, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser, int area, bool isDiamondUser, int userMoney);

        int DeleteZalvetroUserInfoById(int id);

        int DeleteZalvetroUserInfoByProvinceInfo(int province);

        int DeleteZalvetroUserInfoByCityInfo(int city);

        int DeleteZalvetroUserInfoByMo_AdminInfo(int mo_Admin);

        int DeleteZalvetroUserInfoByAreaInfo(int area);

        ZalvetroUserInfo GetZalvetroUserInfoById(int id);

        IList<ZalvetroUserInfo> GetZalvetroUserInfoByProvinceInfo(int province);

        IList<ZalvetroUserInfo> GetZalvetroUserInfoByCityInfo(int city);

        IList<ZalvetroUserInfo> GetZalvetroUserInfoByMo_AdminInfo(int mo_Admin);

        IList<ZalvetroUserInfo> GetZalvetroUserInfoByAreaInfo(int area);

        IList<ZalvetroUserInfo> GetZalvetroUserInfos();

        IList<ZalvetroUserInfo> GetZalvetroUserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<ZalvetroUserInfo> GetZalvetroUserInfoBySorted(ZalvetroUserInfoFields zalvetroUserInfoFields);

        IList<ZalvetroUserInfo> GetZalvetroUserInfoBySortedAndOrder(ZalvetroUserInfoFields zalvetroUserInfoFields, SortOrderEnum sortOrderEnum);

        IList<ZalvetroUserInfo> GetZalvetroUserInfoTop10ByProvinceInfoNotAll(int province);

        IList<ZalvetroUserInfo> GetZalvetroUserInfoTop10ByCityInfoNotAll(int city);

        /// <summary>
        /// Unlike the other keyed lists, car is not a field of the add overload.
        /// </summary>
        IList<ZalvetroUserInfo> GetZalvetroUserInfoByCarInfo(int car);

		#endregion  成员方法
	}
}
