/*
 * Declares the data-access contract for Fs_NoticeInfo records, with the same member shapes as the
 * Fs_NewsInfo contract. It has two Add overloads that return the entity, and two Update overloads
 * and two Delete methods that return an int. It also reads records by id, by fs, in full, by page
 * and sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Fs_NoticeInfo
    /// </summary>	
	public interface IFs_NoticeInfoService
	{
	    #region  成员方法

        Fs_NoticeInfo AddFs_NoticeInfo(Fs_NoticeInfo fs_NoticeInfo);

        Fs_NoticeInfo AddFs_NoticeInfo(string title, string content, DateTime applyTime, int fs);

        int UpdateFs_NoticeInfo(Fs_NoticeInfo fs_NoticeInfo);

        int UpdateFs_NoticeInfo(int id, string title, string content, DateTime applyTime, int fs);

        int DeleteFs_NoticeInfoById(int id);

        int DeleteFs_NoticeInfoByFsUserInfo(int fs);

        Fs_NoticeInfo GetFs_NoticeInfoById(int id);

        IList<Fs_NoticeInfo> GetFs_NoticeInfoByFsUserInfo(int fs);

        IList<Fs_NoticeInfo> GetFs_NoticeInfos();

        IList<Fs_NoticeInfo> GetFs_NoticeInfoByPages(int pageIndex, int pageSize, out int count);

        /// <summary>
        /// Takes only the field to sort on, so the caller can choose a direction only through the
        /// BySortedAndOrder overload below.
        /// </summary>
        IList<Fs_NoticeInfo> GetFs_NoticeInfoBySorted(Fs_NoticeInfoFields fs_NoticeInfoFields);

        IList<Fs_NoticeInfo> GetFs_NoticeInfoBySortedAndOrder(Fs_NoticeInfoFields fs_NoticeInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
