/*
 * Declares the data-access contract for Talvanex_ManageInfo records, which carry content text and
 * a talvanex integer. Records can be added, updated, deleted and read by id or talvanex, and
 * listed whole, in pages or sorted by a chosen field and direction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_ManageInfo
    /// </summary>	
	public interface ITalvanex_ManageInfoService
	{
	    #region  成员方法

        Model.Talvanex_ManageInfo AddTalvanex_ManageInfo(Model.Talvanex_ManageInfo talvanex_ManageInfo);

        /// <summary>
        /// Takes only content and talvanex and returns the model type.
        /// </summary>
        Model.Talvanex_ManageInfo AddTalvanex_ManageInfo(string content, int talvanex);

        int UpdateTalvanex_ManageInfo(Model.Talvanex_ManageInfo talvanex_ManageInfo);

        int UpdateTalvanex_ManageInfo(int id, string content, int talvanex);

        int DeleteTalvanex_ManageInfoById(int id);

        int DeleteTalvanex_ManageInfoByTalvanexUserInfo(int talvanex);

        Model.Talvanex_ManageInfo GetTalvanex_ManageInfoById(int id);

        IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfoByTalvanexUserInfo(int talvanex);

        IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfos();

        /// <summary>
        /// Paged read; a count is returned through the out parameter.
        /// </summary>
        IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfoBySorted(Model.Talvanex_ManageInfoFields talvanex_ManageInfoFields);

        IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfoBySortedAndOrder(Model.Talvanex_ManageInfoFields talvanex_ManageInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
