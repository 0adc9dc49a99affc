/*
 * Declares the data-access operations for Cfjg_ServiceInfo records, which hold a serviceName and
 * an int cfjgUser. Records can be deleted or listed by cfjgUser, and can also be fetched by id,
 * listed whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfjg_ServiceInfo
    /// </summary>	
	public interface ICfjg_ServiceInfoService
	{
	    #region  成员方法

        Cfjg_ServiceInfo AddCfjg_ServiceInfo(Cfjg_ServiceInfo cfjg_ServiceInfo);

        /// <summary>
        /// This takes only two values, and the owner key here is named cfjgUser rather than cfjg.
        /// </summary>
        Cfjg_ServiceInfo AddCfjg_ServiceInfo(string serviceName, int cfjgUser);

        int UpdateCfjg_ServiceInfo(Cfjg_ServiceInfo cfjg_ServiceInfo);

        int UpdateCfjg_ServiceInfo(int id, string serviceName, int cfjgUser);

        int DeleteCfjg_ServiceInfoById(int id);

        int DeleteCfjg_ServiceInfoByCfjgUserInfo(int cfjgUser);

        Cfjg_ServiceInfo GetCfjg_ServiceInfoById(int id);

        IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfoByCfjgUserInfo(int cfjgUser);

        IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfos();

        /// <summary>
        /// Implementations must assign the out count before a normal return.
        /// </summary>
        IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfoBySorted(Cfjg_ServiceInfoFields cfjg_ServiceInfoFields);

        IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfoBySortedAndOrder(Cfjg_ServiceInfoFields cfjg_ServiceInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
