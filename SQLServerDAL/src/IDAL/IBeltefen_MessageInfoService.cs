/*
 * Declares the data-access contract for Model.Beltefen_MessageInfo records, each of which carries
 * an int beltefen value. Besides add, update, delete by id, lookups, paging and sorting, it can
 * delete or list every message that shares one beltefen value. Adds return the message object,
 * while updates and deletes return an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Beltefen_MessageInfo
    /// </summary>	
	public interface IBeltefen_MessageInfoService
	{
	    #region  成员方法

        Beltefen_MessageInfo AddBeltefen_MessageInfo(Beltefen_MessageInfo beltefen_MessageInfo);

        /// <summary>
        /// The field-value add takes no id, whereas the matching update takes the id as its first
        /// argument and the same four values after it.
        /// </summary>
        Beltefen_MessageInfo AddBeltefen_MessageInfo(string title, string content, DateTime messageTime, int beltefen);

        int UpdateBeltefen_MessageInfo(Beltefen_MessageInfo beltefen_MessageInfo);

        int UpdateBeltefen_MessageInfo(int id, string title, string content, DateTime messageTime, int beltefen);

        int DeleteBeltefen_MessageInfoById(int id);

        /// <summary>
        /// Deletes by the shared beltefen value instead of by id, so one call can cover many rows.
        /// </summary>
        int DeleteBeltefen_MessageInfoByBeltefenUserInfo(int beltefen);

        Beltefen_MessageInfo GetBeltefen_MessageInfoById(int id);

        IList<Beltefen_MessageInfo> GetBeltefen_MessageInfoByBeltefenUserInfo(int beltefen);

        IList<Beltefen_MessageInfo> GetBeltefen_MessageInfos();

        IList<Beltefen_MessageInfo> GetBeltefen_MessageInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Beltefen_MessageInfo> GetBeltefen_MessageInfoBySorted(Beltefen_MessageInfoFields beltefen_MessageInfoFields);

        /// <summary>
        /// Unlike the single-argument sorted form, this one also takes a SortOrderEnum, so the
        /// caller chooses the direction instead of the implementation.
        /// </summary>
        IList<Beltefen_MessageInfo> GetBeltefen_MessageInfoBySortedAndOrder(Beltefen_MessageInfoFields beltefen_MessageInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
