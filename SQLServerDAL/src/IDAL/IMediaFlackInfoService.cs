/*
 * Declares the data-access contract for MediaFlackInfo records, which combine place and contact
 * strings, three has flags, a flackTime and four int keys: province, city, mo_Admin and transact.
 * Every key has its own Delete and Get pair, next to the id-based members and the full, paged and
 * sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：MediaFlackInfo
    /// </summary>	
	public interface IMediaFlackInfoService
	{
	    #region  成员方法

        MediaFlackInfo AddMediaFlackInfo(MediaFlackInfo mediaFlackInfo);

        /// <summary>
        /// hasImg, hasVideo and hasContext are three adjacent bools, so swapping any two of them
        /// still compiles. All thirteen parameters must keep this order.
        /// </summary>
        MediaFlackInfo AddMediaFlackInfo(string branchName, int province, int city, string address, bool hasImg, bool hasVideo, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact);

        int UpdateMediaFlackInfo(MediaFlackInfo mediaFlackInfo);

        /// <summary>
        /// Takes the same thirteen fields in the same order as the Add overload, preceded by the id
        /// of the row to update.
        /// </summary>
        int UpdateMediaFlackInfo(int id, string branchName, int province, int city, string address, bool hasImg, bool hasVideo, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact);

        int DeleteMediaFlackInfoById(int id);

        int DeleteMediaFlackInfoByProvinceInfo(int province);

        int DeleteMediaFlackInfoByCityInfo(int city);

        int DeleteMediaFlackInfoByMo_AdminInfo(int mo_Admin);

        int DeleteMediaFlackInfoByTransactInfo(int transact);

        MediaFlackInfo GetMediaFlackInfoById(int id);

        IList<MediaFlackInfo> GetMediaFlackInfoByProvinceInfo(int province);

        IList<MediaFlackInfo> GetMediaFlackInfoByCityInfo(int city);

        IList<MediaFlackInfo> GetMediaFlackInfoByMo_AdminInfo(int mo_Admin);

        IList<MediaFlackInfo> GetMediaFlackInfoByTransactInfo(int transact);

        IList<MediaFlackInfo> GetMediaFlackInfos();

        IList<MediaFlackInfo> GetMediaFlackInfoByPages(int pageIndex, int pageSize, out int count);

        IList<MediaFlackInfo> GetMediaFlackInfoBySorted(MediaFlackInfoFields mediaFlackInfoFields);

        IList<MediaFlackInfo> GetMediaFlackInfoBySortedAndOrder(MediaFlackInfoFields mediaFlackInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
