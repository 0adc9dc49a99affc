/*
 * Declares the data-access contract for Fs_OrderCarInfo records, which carry a transact value and
 * an fs value besides their own fields. Rows can be added or updated, deleted by id, transact or
 * fs, and read by id, by either of those values, in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Fs_OrderCarInfo
    /// </summary>	
	public interface IFs_OrderCarInfoService
	{
	    #region  成员方法

        Fs_OrderCarInfo AddFs_OrderCarInfo(Fs_OrderCarInfo fs_OrderCarInfo);

        /// <summary>
        /// Takes the fields one by one instead of a whole Fs_OrderCarInfo, and has no id parameter;
        /// only the matching Update overload names the row it targets.
        /// </summary>
        Fs_OrderCarInfo AddFs_OrderCarInfo(string name, string linkTel, string address, string content, int transact, DateTime registTime, int fs);

        int UpdateFs_OrderCarInfo(Fs_OrderCarInfo fs_OrderCarInfo);

        int UpdateFs_OrderCarInfo(int id, string name, string linkTel, string address, string content, int transact, DateTime registTime, int fs);

        int DeleteFs_OrderCarInfoById(int id);

        int DeleteFs_OrderCarInfoByTransactInfo(int transact);

        int DeleteFs_OrderCarInfoByFsUserInfo(int fs);

        Fs_OrderCarInfo GetFs_OrderCarInfoById(int id);

        IList<Fs_OrderCarInfo> GetFs_OrderCarInfoByTransactInfo(int transact);

        IList<Fs_OrderCarInfo> GetFs_OrderCarInfoByFsUserInfo(int fs);

        IList<Fs_OrderCarInfo> GetFs_OrderCarInfos();

        IList<Fs_OrderCarInfo> GetFs_OrderCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Fs_OrderCarInfo> GetFs_OrderCarInfoBySorted(Fs_OrderCarInfoFields fs_OrderCarInfoFields);

        IList<Fs_OrderCarInfo> GetFs_OrderCarInfoBySortedAndOrder(Fs_OrderCarInfoFields fs_OrderCarInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
