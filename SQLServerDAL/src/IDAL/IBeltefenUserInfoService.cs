/*
 * Declares the data-access contract for BeltefenUserInfo records, linked to province, city and a
 * Mo_Admin value by int. It has entity and scalar add and update, deletes and reads by id or by
 * each link, full, paged and sorted reads, and extra province and city reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：BeltefenUserInfo
    /// </summary>	
	public interface IBeltefenUserInfoService
	{
	    #region  成员方法

        BeltefenUserInfo AddBeltefenUserInfo(BeltefenUserInfo beltefenUserInfo);

        /// <summary>
        /// This takes sixteen positional parameters. Adjacent ones of the same type, such as
        /// province and city or mo_Admin and postNum, still compile when swapped, so keep the order
        /// exactly.
        /// </summary>
        BeltefenUserInfo AddBeltefenUserInfo(string branchName, int province, int city, string linkMen, string linkTel, string linkMobile, string address, string introduce, int mo_Admin, int postNum, string fax, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser);

        int UpdateBeltefenUserInfo(BeltefenUserInfo beltefenUserInfo);

        /// <summary>
        /// These are the same sixteen parameters with id added in front.
        /// </summary>
        int UpdateBeltefenUserInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string linkMobile, string address, string introduce, int mo_Admin, int postNum, string fax, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser);

        int DeleteBeltefenUserInfoById(int id);

        int DeleteBeltefenUserInfoByProvinceInfo(int province);

        int DeleteBeltefenUserInfoByCityInfo(int city);

        int DeleteBeltefenUserInfoByMo_AdminInfo(int mo_Admin);

        BeltefenUserInfo GetBeltefenUserInfoById(int id);

        IList<BeltefenUserInfo> GetBeltefenUserInfoByProvinceInfo(int province);

        IList<BeltefenUserInfo> GetBeltefenUserInfoByCityInfo(int city);

        IList<BeltefenUserInfo> GetBeltefenUserInfoByMo_AdminInfo(int mo_Admin);

        IList<BeltefenUserInfo> GetBeltefenUserInfos();

        IList<BeltefenUserInfo> GetBeltefenUserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<BeltefenUserInfo> GetBeltefenUserInfoBySorted(BeltefenUserInfoFields beltefenUserInfoFields);

        IList<BeltefenUserInfo> GetBeltefenUserInfoBySortedAndOrder(BeltefenUserInfoFields beltefenUserInfoFields, SortOrderEnum sortOrderEnum);

        /// <summary>
        /// This province-keyed read sits beside GetBeltefenUserInfoByProvinceInfo, and the contract
        /// alone does not fix how the two results differ.
        /// </summary>
        IList<BeltefenUserInfo> GetBeltefenUserInfoTop10ByProvinceInfo(int province);

        IList<BeltefenUserInfo> GetBeltefenUserInfoTop10ByCityInfo(int city);

        IList<BeltefenUserInfo> GetBeltefenUserInfosByProvinceInfoNotAll(int province);

        IList<BeltefenUserInfo> GetBeltefenUserInfosByCityInfoNotAll(int city);

		#endregion  成员方法
	}
}
