/*
 * Declares the data-access contract for Model.Beltefen_NewsInfo records, each of which holds a
 * title, content, applyTime and an int beltefen value. Beyond add, update, delete by id, lookups,
 * paging and sorting, it can delete or list all news items that share one beltefen value. Adds
 * return the news object, while updates and deletes return an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Beltefen_NewsInfo
    /// </summary>	
	public interface IBeltefen_NewsInfoService
	{
	    #region  成员方法

        Beltefen_NewsInfo AddBeltefen_NewsInfo(Beltefen_NewsInfo beltefen_NewsInfo);

        /// <summary>
        /// The field-value add takes no id; the matching update puts the id first and then the same
        /// four values.
        /// </summary>
        Beltefen_NewsInfo AddBeltefen_NewsInfo(string title, string content, DateTime applyTime, int beltefen);

        int UpdateBeltefen_NewsInfo(Beltefen_NewsInfo beltefen_NewsInfo);

        int UpdateBeltefen_NewsInfo(int id, string title, string content, DateTime applyTime, int beltefen);

        int DeleteBeltefen_NewsInfoById(int id);

        /// <summary>
        /// Deletes every record matching the given beltefen value instead of a single id.
        /// </summary>
        int DeleteBeltefen_NewsInfoByBeltefenUserInfo(int beltefen);

        Beltefen_NewsInfo GetBeltefen_NewsInfoById(int id);

        IList<Beltefen_NewsInfo> GetBeltefen_NewsInfoByBeltefenUserInfo(int beltefen);

        IList<Beltefen_NewsInfo> GetBeltefen_NewsInfos();

        IList<Beltefen_NewsInfo> GetBeltefen_NewsInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Beltefen_NewsInfo> GetBeltefen_NewsInfoBySorted(Beltefen_NewsInfoFields beltefen_NewsInfoFields);

        IList<Beltefen_NewsInfo> GetBeltefen_NewsInfoBySortedAndOrder(Beltefen_NewsInfoFields beltefen_NewsInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
