/*
 * Declares the data-access contract for BxgsBranchInfo records in the Model namespace. It covers
 * adding, updating, deleting and reading them: by id, by province, city or moAdmin value, as one
 * full list, as a page, or sorted by a BxgsBranchInfoFields value. Callers code against this
 * interface, and an implementing class supplies every member, since the interface carries no
 * bodies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：BxgsBranchInfo
    /// </summary>	
	public interface IBxgsBranchInfoService
	{
	    #region  成员方法

        BxgsBranchInfo AddBxgsBranchInfo(BxgsBranchInfo bxgsBranchInfo);

        /// <summary>
        /// Field-by-field alternative to the entity overload. It has no id parameter, so the key of
        /// the new record cannot be chosen through this call. It returns a BxgsBranchInfo, while
        /// the Update methods return an int.
        /// </summary>
        BxgsBranchInfo AddBxgsBranchInfo(string branchName, string introduce, int province, int city, string linkMen, string linkTel, string fax, string mobile, string address, string postNum, int moAdmin, string logo, int click, bool isFaithUser, bool isAuditing);

        int UpdateBxgsBranchInfo(BxgsBranchInfo bxgsBranchInfo);

        int UpdateBxgsBranchInfo(int id, string branchName, string introduce, int province, int city, string linkMen, string linkTel, string fax, string mobile, string address, string postNum, int moAdmin, string logo, int click, bool isFaithUser, bool isAuditing);

        int DeleteBxgsBranchInfoById(int id);

        int DeleteBxgsBranchInfoByProvinceInfo(int province);

        int DeleteBxgsBranchInfoByCityInfo(int city);

        int DeleteBxgsBranchInfoByMo_AdminInfo(int moAdmin);

        BxgsBranchInfo GetBxgsBranchInfoById(int id);

        IList<BxgsBranchInfo> GetBxgsBranchInfoByProvinceInfo(int province);

        IList<BxgsBranchInfo> GetBxgsBranchInfoByCityInfo(int city);

        IList<BxgsBranchInfo> GetBxgsBranchInfoByMo_AdminInfo(int moAdmin);

        IList<BxgsBranchInfo> GetBxgsBranchInfos();

        /// <summary>
        /// count is an out parameter, so each implementation must assign it before returning, and
        /// callers must pass a variable for it.
        /// </summary>
        IList<BxgsBranchInfo> GetBxgsBranchInfoByPages(int pageIndex, int pageSize, out int count);

        IList<BxgsBranchInfo> GetBxgsBranchInfoBySorted(BxgsBranchInfoFields bxgsBranchInfoFields);

        IList<BxgsBranchInfo> GetBxgsBranchInfoBySortedAndOrder(BxgsBranchInfoFields bxgsBranchInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
