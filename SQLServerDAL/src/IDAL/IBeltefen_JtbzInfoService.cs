/*
 * Declares the data-access contract for Model.Beltefen_JtbzInfo records. Add and update each come
 * as a whole-object overload and a field-value overload, followed by delete by id, single and full
 * lookups, paging and two sorting forms. The add methods hand back a Beltefen_JtbzInfo, while
 * update and delete hand back an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Beltefen_JtbzInfo
    /// </summary>	
	public interface IBeltefen_JtbzInfoService
	{
	    #region  成员方法

        Beltefen_JtbzInfo AddBeltefen_JtbzInfo(Model.Beltefen_JtbzInfo beltefen_JtbzInfo);

        Beltefen_JtbzInfo AddBeltefen_JtbzInfo(string title, string content, DateTime registTime);

        int UpdateBeltefen_JtbzInfo(Model.Beltefen_JtbzInfo beltefen_JtbzInfo);

        /// <summary>
        /// The field-value update takes the id first to pick the row, then the same three values
        /// the field-value add takes.
        /// </summary>
        int UpdateBeltefen_JtbzInfo(int id, string title, string content, DateTime registTime);

        int DeleteBeltefen_JtbzInfoById(int id);

        Beltefen_JtbzInfo GetBeltefen_JtbzInfoById(int id);

        IList<Beltefen_JtbzInfo> GetBeltefen_JtbzInfos();

        /// <summary>
        /// Because count is an out parameter, every implementation must assign it before returning,
        /// and the caller receives it alongside the page list.
        /// </summary>
        IList<Beltefen_JtbzInfo> GetBeltefen_JtbzInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Beltefen_JtbzInfo> GetBeltefen_JtbzInfoBySorted(Beltefen_JtbzInfoFields beltefen_JtbzInfoFields);

        IList<Beltefen_JtbzInfo> GetBeltefen_JtbzInfoBySortedAndOrder(Beltefen_JtbzInfoFields beltefen_JtbzInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
