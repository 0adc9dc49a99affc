/*
 * Declares the data-access contract for Beltefen_ExtendInfo records, linked by int to a
 * BeltefenUserInfo and a TransactInfo. It has entity and scalar add and update, deletes and reads
 * by id or by either link, and full, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Beltefen_ExtendInfo
    /// </summary>	
	public interface IBeltefen_ExtendInfoService
	{
	    #region  成员方法

        Model.Beltefen_ExtendInfo AddBeltefen_ExtendInfo(Model.Beltefen_ExtendInfo beltefen_ExtendInfo);

        /// <summary>
        /// beltefen and hasCarCount are adjacent ints, and transact comes last after two strings;
        /// keep this order when calling.
        /// </summary>
        Model.Beltefen_ExtendInfo AddBeltefen_ExtendInfo(int beltefen, int hasCarCount, string scope, string remark, int transact);

        int UpdateBeltefen_ExtendInfo(Model.Beltefen_ExtendInfo beltefen_ExtendInfo);

        int UpdateBeltefen_ExtendInfo(int id, int beltefen, int hasCarCount, string scope, string remark, int transact);

        int DeleteBeltefen_ExtendInfoById(int id);

        int DeleteBeltefen_ExtendInfoByBeltefenUserInfo(int beltefen);

        /// <summary>
        /// This delete is keyed by the transact value; the matching read returns a list for the
        /// same key.
        /// </summary>
        int DeleteBeltefen_ExtendInfoByTransactInfo(int transact);

        Model.Beltefen_ExtendInfo GetBeltefen_ExtendInfoById(int id);

        IList<Model.Beltefen_ExtendInfo> GetBeltefen_ExtendInfoByBeltefenUserInfo(int beltefen);

        IList<Model.Beltefen_ExtendInfo> GetBeltefen_ExtendInfoByTransactInfo(int transact);

        IList<Model.Beltefen_ExtendInfo> GetBeltefen_ExtendInfos();

        IList<Model.Beltefen_ExtendInfo> GetBeltefen_ExtendInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Beltefen_ExtendInfo> GetBeltefen_ExtendInfoBySorted(Model.Beltefen_ExtendInfoFields beltefen_ExtendInfoFields);

        IList<Model.Beltefen_ExtendInfo> GetBeltefen_ExtendInfoBySortedAndOrder(Model.Beltefen_ExtendInfoFields beltefen_ExtendInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
