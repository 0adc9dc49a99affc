/*
 * Declares the data-access contract for Talvanex_TypeInfo records, which hold a single
 * talvanexType string. Records can be added, updated, deleted and read by id, and listed whole, in
 * pages or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_TypeInfo
    /// </summary>	
	public interface ITalvanex_TypeInfoService
	{
	    #region  成员方法

        Talvanex_TypeInfo AddTalvanex_TypeInfo(Talvanex_TypeInfo talvanex_TypeInfo);

        /// <summary>
        /// Takes only the type string and returns the model type.
        /// </summary>
        Talvanex_TypeInfo AddTalvanex_TypeInfo(string talvanexType);

        int UpdateTalvanex_TypeInfo(Talvanex_TypeInfo talvanex_TypeInfo);

        int UpdateTalvanex_TypeInfo(int id, string talvanexType);

        /// <summary>
        /// Id is the only delete key this contract declares.
        /// </summary>
        int DeleteTalvanex_TypeInfoById(int id);

        Talvanex_TypeInfo GetTalvanex_TypeInfoById(int id);

        IList<Talvanex_TypeInfo> GetTalvanex_TypeInfos();

        /// <summary>
        /// Paged read; a count comes back through the out parameter.
        /// </summary>
        IList<Talvanex_TypeInfo> GetTalvanex_TypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Talvanex_TypeInfo> GetTalvanex_TypeInfoBySorted(Talvanex_TypeInfoFields talvanex_TypeInfoFields);

        IList<Talvanex_TypeInfo> GetTalvanex_TypeInfoBySortedAndOrder(Talvanex_TypeInfoFields talvanex_TypeInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
