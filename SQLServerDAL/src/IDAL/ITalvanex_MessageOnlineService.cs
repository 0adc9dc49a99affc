/*
 * Declares the data-access contract for Talvanex_MessageOnline records, which hold content, an
 * applyTime DateTime and a talvanex integer. Writes come in model and field forms. Deletes and
 * list reads key on id or talvanex, and the contract also declares paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_MessageOnline
    /// </summary>	
	public interface ITalvanex_MessageOnlineService
	{
	    #region  成员方法

        Model.Talvanex_MessageOnline AddTalvanex_MessageOnline(Model.Talvanex_MessageOnline talvanex_MessageOnline);

        /// <summary>
        /// Field-based overload; applyTime is passed in by the caller rather than taken from a
        /// clock.
        /// </summary>
        Model.Talvanex_MessageOnline AddTalvanex_MessageOnline(string content, DateTime applyTime, int talvanex);

        int UpdateTalvanex_MessageOnline(Model.Talvanex_MessageOnline talvanex_MessageOnline);

        /// <summary>
        /// Same three fields as the Add overload, preceded by the id.
        /// </summary>
        int UpdateTalvanex_MessageOnline(int id, string content, DateTime applyTime, int talvanex);

        int DeleteTalvanex_MessageOnlineById(int id);

        int DeleteTalvanex_MessageOnlineByTalvanexUserInfo(int talvanex);

        Model.Talvanex_MessageOnline GetTalvanex_MessageOnlineById(int id);

        IList<Model.Talvanex_MessageOnline> GetTalvanex_MessageOnlineByTalvanexUserInfo(int talvanex);

        IList<Model.Talvanex_MessageOnline> GetTalvanex_MessageOnlines();

        /// <summary>
        /// Paged read with the count returned through the out parameter.
        /// </summary>
        IList<Model.Talvanex_MessageOnline> GetTalvanex_MessageOnlineByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Talvanex_MessageOnline> GetTalvanex_MessageOnlineBySorted(Model.Talvanex_MessageOnlineFields talvanex_MessageOnlineFields);

        IList<Model.Talvanex_MessageOnline> GetTalvanex_MessageOnlineBySortedAndOrder(Model.Talvanex_MessageOnlineFields talvanex_MessageOnlineFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
