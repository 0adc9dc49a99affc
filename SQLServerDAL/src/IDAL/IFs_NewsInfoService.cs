/*
 * Declares the data-access contract for Fs_NewsInfo records: adding, updating and deleting them,
 * and reading them by id, by the fs value, in full, by page or sorted on a field. Update and
 * Delete are declared to return an int, while both Add overloads return an Fs_NewsInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Fs_NewsInfo
    /// </summary>	
	public interface IFs_NewsInfoService
	{
	    #region  成员方法

        Fs_NewsInfo AddFs_NewsInfo(Fs_NewsInfo fs_NewsInfo);

        Fs_NewsInfo AddFs_NewsInfo(string title, string content, DateTime applyTime, int fs);

        int UpdateFs_NewsInfo(Fs_NewsInfo fs_NewsInfo);

        int UpdateFs_NewsInfo(int id, string title, string content, DateTime applyTime, int fs);

        int DeleteFs_NewsInfoById(int id);

        int DeleteFs_NewsInfoByFsUserInfo(int fs);

        Fs_NewsInfo GetFs_NewsInfoById(int id);

        IList<Fs_NewsInfo> GetFs_NewsInfoByFsUserInfo(int fs);

        IList<Fs_NewsInfo> GetFs_NewsInfos();

        /// <summary>
        /// Any implementation must assign count before it returns, so each call gives a number as
        /// well as the page list.
        /// </summary>
        IList<Fs_NewsInfo> GetFs_NewsInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Fs_NewsInfo> GetFs_NewsInfoBySorted(Fs_NewsInfoFields fs_NewsInfoFields);

        IList<Fs_NewsInfo> GetFs_NewsInfoBySortedAndOrder(Fs_NewsInfoFields fs_NewsInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
