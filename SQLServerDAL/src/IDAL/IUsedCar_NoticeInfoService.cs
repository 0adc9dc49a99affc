/*
 * Declares the data-access contract for UsedCar_NoticeInfo records, with the same shape as the
 * news interface: title, content, applyTime and an int usedCarBranch key used for a bulk delete
 * and a filtered list. Add and update come as whole-object and field-by-field overloads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：UsedCar_NoticeInfo
    /// </summary>	
	public interface IUsedCar_NoticeInfoService
	{
	    #region  成员方法

        UsedCar_NoticeInfo AddUsedCar_NoticeInfo(UsedCar_NoticeInfo usedCar_NoticeInfo);

        UsedCar_NoticeInfo AddUsedCar_NoticeInfo(string title, string content, DateTime applyTime, int usedCarBranch);

        int UpdateUsedCar_NoticeInfo(UsedCar_NoticeInfo usedCar_NoticeInfo);

        /// <summary>
        /// Takes id first, then the add overload's fields in the same order.
        /// </summary>
        int UpdateUsedCar_NoticeInfo(int id, string title, string content, DateTime applyTime, int usedCarBranch);

        int DeleteUsedCar_NoticeInfoById(int id);

        int DeleteUsedCar_NoticeInfoByUsedCarBranchInfo(int usedCarBranch);

        UsedCar_NoticeInfo GetUsedCar_NoticeInfoById(int id);

        IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfoByUsedCarBranchInfo(int usedCarBranch);

        IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfos();

        IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfoBySorted(UsedCar_NoticeInfoFields usedCar_NoticeInfoFields);

        /// <summary>
        /// Adds a SortOrderEnum to the field choice of GetUsedCar_NoticeInfoBySorted.
        /// </summary>
        IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfoBySortedAndOrder(UsedCar_NoticeInfoFields usedCar_NoticeInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
