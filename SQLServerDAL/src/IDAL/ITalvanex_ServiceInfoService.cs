/*
 * Declares the data-access contract for Talvanex_ServiceInfo records, which hold title, content
 * and a talvanex integer. Writes come in model and field forms, and deletes and list reads key on
 * id or talvanex. Paged and sorted lists are also declared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_ServiceInfo
    /// </summary>	
	public interface ITalvanex_ServiceInfoService
	{
	    #region  成员方法

        Talvanex_ServiceInfo AddTalvanex_ServiceInfo(Talvanex_ServiceInfo talvanex_ServiceInfo);

        /// <summary>
        /// Field-based overload with no id; returns the model type.
        /// </summary>
        Talvanex_ServiceInfo AddTalvanex_ServiceInfo(string title, string content, int talvanex);

        int UpdateTalvanex_ServiceInfo(Talvanex_ServiceInfo talvanex_ServiceInfo);

        int UpdateTalvanex_ServiceInfo(int id, string title, string content, int talvanex);

        int DeleteTalvanex_ServiceInfoById(int id);

        int DeleteTalvanex_ServiceInfoByTalvanexUserInfo(int talvanex);

        Talvanex_ServiceInfo GetTalvanex_ServiceInfoById(int id);

        IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfoByTalvanexUserInfo(int talvanex);

        IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfos();

        /// <summary>
        /// Paged read with the count returned through the out parameter.
        /// </summary>
        IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfoBySorted(Talvanex_ServiceInfoFields talvanex_ServiceInfoFields);

        IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfoBySortedAndOrder(Talvanex_ServiceInfoFields talvanex_ServiceInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
