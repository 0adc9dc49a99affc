/*
 * Declares the data-access contract for Fs_SalesPromotionInfo records made of a title, content, a
 * registTime and an fs value. Records are added and updated either from a whole object or from
 * those fields, deleted by id or fs, and read by id, by fs, in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Fs_SalesPromotionInfo
    /// </summary>	
	public interface IFs_SalesPromotionInfoService
	{
	    #region  成员方法

        Fs_SalesPromotionInfo AddFs_SalesPromotionInfo(Fs_SalesPromotionInfo fs_SalesPromotionInfo);

        Fs_SalesPromotionInfo AddFs_SalesPromotionInfo(string title, string content, DateTime registTime, int fs);

        int UpdateFs_SalesPromotionInfo(Fs_SalesPromotionInfo fs_SalesPromotionInfo);

        int UpdateFs_SalesPromotionInfo(int id, string title, string content, DateTime registTime, int fs);

        int DeleteFs_SalesPromotionInfoById(int id);

        int DeleteFs_SalesPromotionInfoByFsUserInfo(int fs);

        Fs_SalesPromotionInfo GetFs_SalesPromotionInfoById(int id);

        IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfoByFsUserInfo(int fs);

        IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfos();

        /// <summary>
        /// Besides the page list, every implementation must set count before returning, as the out
        /// modifier requires.
        /// </summary>
        IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfoBySorted(Fs_SalesPromotionInfoFields fs_SalesPromotionInfoFields);

        IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfoBySortedAndOrder(Fs_SalesPromotionInfoFields fs_SalesPromotionInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
