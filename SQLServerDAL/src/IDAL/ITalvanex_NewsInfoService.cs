/*
 * Declares the data-access contract for Talvanex_NewsInfo records, whose fields are title,
 * content, applyTime and a talvanex integer. Records can be added, updated, deleted and read by id
 * or talvanex, and listed whole, in pages or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_NewsInfo
    /// </summary>	
	public interface ITalvanex_NewsInfoService
	{
	    #region  成员方法

        Talvanex_NewsInfo AddTalvanex_NewsInfo(Talvanex_NewsInfo talvanex_NewsInfo);

        /// <summary>
        /// Field-based overload; applyTime is a caller-supplied System.DateTime.
        /// </summary>
        Talvanex_NewsInfo AddTalvanex_NewsInfo(string title, string content, System.DateTime applyTime, int talvanex);

        int UpdateTalvanex_NewsInfo(Talvanex_NewsInfo talvanex_NewsInfo);

        int UpdateTalvanex_NewsInfo(int id, string title, string content, System.DateTime applyTime, int talvanex);

        int DeleteTalvanex_NewsInfoById(int id);

        int DeleteTalvanex_NewsInfoByTalvanexUserInfo(int talvanex);

        Talvanex_NewsInfo GetTalvanex_NewsInfoById(int id);

        IList<Talvanex_NewsInfo> GetTalvanex_NewsInfoByTalvanexUserInfo(int talvanex);

        IList<Talvanex_NewsInfo> GetTalvanex_NewsInfos();

        /// <summary>
        /// Paged read with a count returned through the out parameter.
        /// </summary>
        IList<Talvanex_NewsInfo> GetTalvanex_NewsInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Talvanex_NewsInfo> GetTalvanex_NewsInfoBySorted(Talvanex_NewsInfoFields talvanex_NewsInfoFields);

        IList<Talvanex_NewsInfo> GetTalvanex_NewsInfoBySortedAndOrder(Talvanex_NewsInfoFields talvanex_NewsInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
