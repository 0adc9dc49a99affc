/*
 * Declares the data-access contract for FsServiceInfo records, each holding a serviceName, a
 * decimal price and an int fs. It adds, updates and deletes records, has a delete and a list read
 * by one fs value, and reads by id, in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：FsServiceInfo
    /// </summary>	
	public interface IFsServiceInfoService
	{
	    #region  成员方法

        FsServiceInfo AddFsServiceInfo(FsServiceInfo fsServiceInfo);

        /// <summary>
        /// price is a decimal, so it keeps exact base-10 digits instead of going through floating
        /// point.
        /// </summary>
        FsServiceInfo AddFsServiceInfo(string serviceName, decimal price, int fs);

        int UpdateFsServiceInfo(FsServiceInfo fsServiceInfo);

        int UpdateFsServiceInfo(int id, string serviceName, decimal price, int fs);

        int DeleteFsServiceInfoById(int id);

        int DeleteFsServiceInfoByFsUserInfo(int fs);

        FsServiceInfo GetFsServiceInfoById(int id);

        IList<FsServiceInfo> GetFsServiceInfoByFsUserInfo(int fs);

        IList<FsServiceInfo> GetFsServiceInfos();

        IList<FsServiceInfo> GetFsServiceInfoByPages(int pageIndex, int pageSize, out int count);

        IList<FsServiceInfo> GetFsServiceInfoBySorted(FsServiceInfoFields fsServiceInfoFields);

        IList<FsServiceInfo> GetFsServiceInfoBySortedAndOrder(FsServiceInfoFields fsServiceInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
