/*
 * Declares the data-access contract for Model.Beltefen_XcznInfo records, each of which holds a
 * title, content, an int beltefen value and a registTime. Beyond add, update, delete by id,
 * lookups, paging and sorting, it can delete or list all records that share one beltefen value.
 * Adds return the record, while updates and deletes return an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Beltefen_XcznInfo
    /// </summary>	
	public interface IBeltefen_XcznInfoService
	{
	    #region  成员方法

        Model.Beltefen_XcznInfo AddBeltefen_XcznInfo(Model.Beltefen_XcznInfo beltefen_XcznInfo);

        /// <summary>
        /// Here beltefen comes before registTime in the argument list, so callers must follow this
        /// order rather than the time-then-link order used for messages and news.
        /// </summary>
        Model.Beltefen_XcznInfo AddBeltefen_XcznInfo(string title, string content, int beltefen, DateTime registTime);

        int UpdateBeltefen_XcznInfo(Model.Beltefen_XcznInfo beltefen_XcznInfo);

        int UpdateBeltefen_XcznInfo(int id, string title, string content, int beltefen, DateTime registTime);

        int DeleteBeltefen_XcznInfoById(int id);

        /// <summary>
        /// Deletes by the shared beltefen value instead of by id.
        /// </summary>
        int DeleteBeltefen_XcznInfoByBeltefenUserInfo(int beltefen);

        Model.Beltefen_XcznInfo GetBeltefen_XcznInfoById(int id);

        IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfoByBeltefenUserInfo(int beltefen);

        IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfos();

        IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfoBySorted(Model.Beltefen_XcznInfoFields beltefen_XcznInfoFields);

        /// <summary>
        /// Both a sort field and a SortOrderEnum are passed, so the direction is set by the caller.
        /// </summary>
        IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfoBySortedAndOrder(Model.Beltefen_XcznInfoFields beltefen_XcznInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
