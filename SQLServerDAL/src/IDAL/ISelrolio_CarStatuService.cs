/*
 * Declares the data-access contract for Selrolio_CarStatu rows, holding a single status string. It
 * offers add, update, delete and read by id, plus full, paged and sorted listing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_CarStatu
    /// </summary>	
	public interface ISelrolio_CarStatuService
	{
	    #region  成员方法

        Selrolio_CarStatu AddSelrolio_CarStatu(Selrolio_CarStatu selrolio_CarStatu);

        /// <summary>
        /// The int status passed to ISelrolio_HireCarInfoService members named BySelrolio_CarStatu
        /// is a separate value from this status string.
        /// </summary>
        Selrolio_CarStatu AddSelrolio_CarStatu(string status);

        int UpdateSelrolio_CarStatu(Selrolio_CarStatu selrolio_CarStatu);

        int UpdateSelrolio_CarStatu(int id, string status);

        int DeleteSelrolio_CarStatuById(int id);

        Selrolio_CarStatu GetSelrolio_CarStatuById(int id);

        IList<Selrolio_CarStatu> GetSelrolio_CarStatus();

        IList<Selrolio_CarStatu> GetSelrolio_CarStatuByPages(int pageIndex, int pageSize, out int count);

        IList<Selrolio_CarStatu> GetSelrolio_CarStatuBySorted(Selrolio_CarStatuFields selrolio_CarStatuFields);

        IList<Selrolio_CarStatu> GetSelrolio_CarStatuBySortedAndOrder(Selrolio_CarStatuFields selrolio_CarStatuFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
