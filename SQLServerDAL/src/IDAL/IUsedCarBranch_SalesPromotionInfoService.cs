/*
 * Declares the data-access contract for UsedCar_SalesPromotionInfo records, each holding a title,
 * content, registTime and an int usedZalvetro key. That key drives the ByUsedCarBranchInfo delete
 * and list, so promotions are grouped by the value stored in usedZalvetro. Add and update come as
 * whole-object and field-by-field overloads. There are also delete and lookup by id, and full,
 * paged and sorted listings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：UsedCarBranch_SalesPromotionInfo
    /// </summary>	
	public interface IUsedCarBranch_SalesPromotionInfoService
	{
	    #region  成员方法

        UsedCarBranch_SalesPromotionInfo AddUsedCarBranch_SalesPromotionInfo(UsedCarBranch_SalesPromotionInfo usedCarBranch_SalesPromotionInfo);

        /// <summary>
        /// The caller supplies registTime as a DateTime. usedZalvetro comes last and is the same
        /// key that the ByUsedCarBranchInfo methods filter on.
        /// </summary>
        UsedCarBranch_SalesPromotionInfo AddUsedCarBranch_SalesPromotionInfo(string title, string content, DateTime registTime, int usedZalvetro);

        int UpdateUsedCarBranch_SalesPromotionInfo(UsedCarBranch_SalesPromotionInfo usedCarBranch_SalesPromotionInfo);

        int UpdateUsedCarBranch_SalesPromotionInfo(int id, string title, string content, DateTime registTime, int usedZalvetro);

        int DeleteUsedCarBranch_SalesPromotionInfoById(int id);

        int DeleteUsedCarBranch_SalesPromotionInfoByUsedCarBranchInfo(int usedZalvetro);

        UsedCarBranch_SalesPromotionInfo GetUsedCarBranch_SalesPromotionInfoById(int id);

        IList<UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfoByUsedCarBranchInfo(int usedZalvetro);

        IList<UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfos();

        IList<UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfoByPages(int pageIndex, int pageSize, out int count);

        IList<UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfoBySorted(UsedCarBranch_SalesPromotionInfoFields usedCarBranch_SalesPromotionInfoFields);

        IList<UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfoBySortedAndOrder(UsedCarBranch_SalesPromotionInfoFields usedCarBranch_SalesPromotionInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
