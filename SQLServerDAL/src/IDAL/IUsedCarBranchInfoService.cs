/*
 * Declares the data-access contract for Model.UsedCarBranchInfo records, which carry four int
 * keys: province, city, moAdmin and area. Each key has a bulk delete and a filtered list. Add and
 * update come as whole-object and field-by-field overloads. Listings come full, paged, sorted by a
 * UsedCarBranchInfoFields value, and as NotAll variants keyed by province or city.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：UsedCarBranchInfo
    /// </summary>	
	public interface IUsedCarBranchInfoService
	{
	    #region  成员方法

        Model.UsedCarBranchInfo AddUsedCarBranchInfo(Model.UsedCarBranchInfo usedCarBranchInfo);

        /// <summary>
        /// The field-by-field list is long and positional. isFaithUser, isAuditing and
        /// isDiamondUser are adjacent bools, and click, userMoney and area are ints, so a swapped
        /// argument compiles without error. postNum is a string here but an int in
        /// IZalvetroUserInfoService.
        /// </summary>
        Model.UsedCarBranchInfo AddUsedCarBranchInfo(string branchName, string introduce, int province, int city, string linkMen, string linkTel, string fax, string mobile, string address, string postNum, int moAdmin, string logo, int click, bool isFaithUser, bool isAuditing, bool isDiamondUser, int userMoney, int area);

        int UpdateUsedCarBranchInfo(Model.UsedCarBranchInfo usedCarBranchInfo);

        int UpdateUsedCarBranchInfo(int id, string branchName, string introduce, int province, int city, string linkMen, string linkTel, string fax, string mobile, string address, string postNum, int moAdmin, string logo, int click, bool isFaithUser, bool isAuditing, bool isDiamondUser, int userMoney, int area);

        int DeleteUsedCarBranchInfoById(int id);

        int DeleteUsedCarBranchInfoByProvinceInfo(int province);

        int DeleteUsedCarBranchInfoByCityInfo(int city);

        int DeleteUsedCarBranchInfoByMo_AdminInfo(int moAdmin);

        int DeleteUsedCarBranchInfoByAreaInfo(int area);

        Model.UsedCarBranchInfo GetUsedCarBranchInfoById(int id);

        IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByProvinceInfo(int province);

        IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByCityInfo(int city);

        IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByMo_AdminInfo(int moAdmin);

        IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByAreaInfo(int area);

        IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfos();

        IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoBySorted(UsedCarBranchInfoFields usedCarBranchInfoFields);

        IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoBySortedAndOrder(UsedCarBranchInfoFields usedCarBranchInfoFields, SortOrderEnum sortOrderEnum);

        /// <summary>
        /// A second province-keyed listing beside GetUsedCarBranchInfoByProvinceInfo, taking the
        /// same int and returning the same list type.
        /// </summary>
        IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByProvinceInfoNotAll(int province);

        IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByCityInfoNotAll(int city);

		#endregion  成员方法
	}
}
