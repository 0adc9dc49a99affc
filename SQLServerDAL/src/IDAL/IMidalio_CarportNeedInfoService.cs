/*
 * Declares the data-access contract for Midalio_CarportNeedInfo records, which hold carportNow and
 * carportNeed ints, three bools, a remark, and midalio and transact keys. Rows can be deleted or
 * listed by midalio or by transact, besides the id-based members and the full, paged and sorted
 * reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Midalio_CarportNeedInfo
    /// </summary>	
	public interface IMidalio_CarportNeedInfoService
	{
	    #region  成员方法

        Midalio_CarportNeedInfo AddMidalio_CarportNeedInfo(Midalio_CarportNeedInfo midalio_CarportNeedInfo);

        /// <summary>
        /// carportNow and carportNeed are adjacent ints, and buildType, isApproval and gatewayNeed
        /// are adjacent bools, so swaps within either run still compile.
        /// </summary>
        Midalio_CarportNeedInfo AddMidalio_CarportNeedInfo(int carportNow, int carportNeed, bool buildType, bool isApproval, bool gatewayNeed, string remark, int midalio, int transact);

        int UpdateMidalio_CarportNeedInfo(Midalio_CarportNeedInfo midalio_CarportNeedInfo);

        int UpdateMidalio_CarportNeedInfo(int id, int carportNow, int carportNeed, bool buildType, bool isApproval, bool gatewayNeed, string remark, int midalio, int transact);

        int DeleteMidalio_CarportNeedInfoById(int id);

        int DeleteMidalio_CarportNeedInfoByMidalioUserInfo(int midalio);

        int DeleteMidalio_CarportNeedInfoByTransactInfo(int transact);

        Midalio_CarportNeedInfo GetMidalio_CarportNeedInfoById(int id);

        IList<Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoByMidalioUserInfo(int midalio);

        IList<Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoByTransactInfo(int transact);

        IList<Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfos();

        /// <summary>
        /// Each implementation must assign count before it returns, alongside the page list.
        /// </summary>
        IList<Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoBySorted(Midalio_CarportNeedInfoFields midalio_CarportNeedInfoFields);

        IList<Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoBySortedAndOrder(Midalio_CarportNeedInfoFields midalio_CarportNeedInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
