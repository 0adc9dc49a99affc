/*
 * Declares the data-access contract for Talvanex_ClassicInfo records: add, update, delete, single
 * and list reads, paging and sorting. A record's fields are title, content, registTime, picture
 * and a talvanex integer. Apart from id, talvanex is the only key that deletes and list reads
 * filter on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_ClassicInfo
    /// </summary>	
	public interface ITalvanex_ClassicInfoService
	{
	    #region  成员方法

        Talvanex_ClassicInfo AddTalvanex_ClassicInfo(Talvanex_ClassicInfo talvanex_ClassicInfo);

        /// <summary>
        /// Field-based overload, which returns the model type rather than an int.
        /// </summary>
        Talvanex_ClassicInfo AddTalvanex_ClassicInfo(string title, string content, DateTime registTime, string picture, int talvanex);

        int UpdateTalvanex_ClassicInfo(Talvanex_ClassicInfo talvanex_ClassicInfo);

        /// <summary>
        /// Same fields as the Add overload above, preceded by the id of the record to update.
        /// </summary>
        int UpdateTalvanex_ClassicInfo(int id, string title, string content, DateTime registTime, string picture, int talvanex);

        int DeleteTalvanex_ClassicInfoById(int id);

        int DeleteTalvanex_ClassicInfoByTalvanexUserInfo(int talvanex);

        Talvanex_ClassicInfo GetTalvanex_ClassicInfoById(int id);

        IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfoByTalvanexUserInfo(int talvanex);

        IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfos();

        IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfoBySorted(Talvanex_ClassicInfoFields talvanex_ClassicInfoFields);

        /// <summary>
        /// Takes a Talvanex_ClassicInfoFields value for the column and a SortOrderEnum for the
        /// direction.
        /// </summary>
        IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfoBySortedAndOrder(Talvanex_ClassicInfoFields talvanex_ClassicInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
