/*
 * Selrolio_PromotionsInfo records hold title, content, a registTime DateTime and a selrolio int.
 * The members follow the same layout as those for news and messages: two add and two update
 * overloads, deletes and lists by id or selrolio, a full list, a page and a sorted list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_PromotionsInfo
    /// </summary>	
	public interface ISelrolio_PromotionsInfoService
	{
	    #region  成员方法

        Selrolio_PromotionsInfo AddSelrolio_PromotionsInfo(Selrolio_PromotionsInfo selrolio_PromotionsInfo);

        /// <summary>
        /// The caller supplies registTime. This overload returns the model object, while the
        /// updates and deletes return an int.
        /// </summary>
        Selrolio_PromotionsInfo AddSelrolio_PromotionsInfo(string title, string content, DateTime registTime, int selrolio);

        int UpdateSelrolio_PromotionsInfo(Selrolio_PromotionsInfo selrolio_PromotionsInfo);

        int UpdateSelrolio_PromotionsInfo(int id, string title, string content, DateTime registTime, int selrolio);

        int DeleteSelrolio_PromotionsInfoById(int id);

        int DeleteSelrolio_PromotionsInfoBySelrolioUserInfo(int selrolio);

        Selrolio_PromotionsInfo GetSelrolio_PromotionsInfoById(int id);

        IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfoBySelrolioUserInfo(int selrolio);

        IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfos();

        /// <summary>
        /// Paged read. count comes back through out, beside the page list.
        /// </summary>
        IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfoBySorted(Selrolio_PromotionsInfoFields selrolio_PromotionsInfoFields);

        IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfoBySortedAndOrder(Selrolio_PromotionsInfoFields selrolio_PromotionsInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
