/*
 * Declares the data-access contract for Beltefen_JsjqInfo records linked by int to a
 * BeltefenUserInfo. It has entity and scalar add and update, deletes and reads by id or by that
 * link, and full, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Beltefen_JsjqInfo
    /// </summary>	
	public interface IBeltefen_JsjqInfoService
	{
	    #region  成员方法

        Model.Beltefen_JsjqInfo AddBeltefen_JsjqInfo(Model.Beltefen_JsjqInfo beltefen_JsjqInfo);

        /// <summary>
        /// Here the beltefen key comes last, after title, content and registTime. In the ClassSet,
        /// Contentment, Extend and Img contracts it comes first.
        /// </summary>
        Model.Beltefen_JsjqInfo AddBeltefen_JsjqInfo(string title, string content, DateTime registTime, int beltefen);

        int UpdateBeltefen_JsjqInfo(Model.Beltefen_JsjqInfo beltefen_JsjqInfo);

        int UpdateBeltefen_JsjqInfo(int id, string title, string content, DateTime registTime, int beltefen);

        int DeleteBeltefen_JsjqInfoById(int id);

        int DeleteBeltefen_JsjqInfoByBeltefenUserInfo(int beltefen);

        Model.Beltefen_JsjqInfo GetBeltefen_JsjqInfoById(int id);

        IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfoByBeltefenUserInfo(int beltefen);

        IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfos();

        /// <summary>
        /// The paged read returns count through an out parameter.
        /// </summary>
        IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfoBySorted(Model.Beltefen_JsjqInfoFields beltefen_JsjqInfoFields);

        IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfoBySortedAndOrder(Model.Beltefen_JsjqInfoFields beltefen_JsjqInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
