/*
 * Declares the data-access contract for Model.Beltefen_XsbqInfo records, each of which holds a
 * title, content and registTime. It provides add and update as whole-object and field-value
 * overloads, delete by id, single and full lookups, paging and two sorting forms. It has no
 * members keyed on a link value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Beltefen_XsbqInfo
    /// </summary>	
	public interface IBeltefen_XsbqInfoService
	{
	    #region  成员方法

        Beltefen_XsbqInfo AddBeltefen_XsbqInfo(Beltefen_XsbqInfo beltefen_XsbqInfo);

        Beltefen_XsbqInfo AddBeltefen_XsbqInfo(string title, string content, DateTime registTime);

        int UpdateBeltefen_XsbqInfo(Beltefen_XsbqInfo beltefen_XsbqInfo);

        /// <summary>
        /// The id selects the row, and the remaining three values follow the same order as the
        /// field-value add.
        /// </summary>
        int UpdateBeltefen_XsbqInfo(int id, string title, string content, DateTime registTime);

        int DeleteBeltefen_XsbqInfoById(int id);

        Beltefen_XsbqInfo GetBeltefen_XsbqInfoById(int id);

        IList<Beltefen_XsbqInfo> GetBeltefen_XsbqInfos();

        /// <summary>
        /// count is an out parameter, so every implementation must assign it.
        /// </summary>
        IList<Beltefen_XsbqInfo> GetBeltefen_XsbqInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Beltefen_XsbqInfo> GetBeltefen_XsbqInfoBySorted(Beltefen_XsbqInfoFields beltefen_XsbqInfoFields);

        IList<Beltefen_XsbqInfo> GetBeltefen_XsbqInfoBySortedAndOrder(Beltefen_XsbqInfoFields beltefen_XsbqInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
