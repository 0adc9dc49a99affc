/*
 * Selrolio_pinpaiInfo records hold pinpaiName and pinpaiLogo strings. The members add, update,
 * delete and read by id, read all, read a page, or read sorted. No other key is offered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_pinpaiInfo
    /// </summary>	
	public interface ISelrolio_pinpaiInfoService
	{
	    #region  成员方法

        Model.Selrolio_pinpaiInfo AddSelrolio_pinpaiInfo(Model.Selrolio_pinpaiInfo selrolio_pinpaiInfo);

        /// <summary>
        /// Both values are strings, so pinpaiName and pinpaiLogo can be swapped without a compile
        /// error. The update overload keeps the same order after id.
        /// </summary>
        Model.Selrolio_pinpaiInfo AddSelrolio_pinpaiInfo(string pinpaiName, string pinpaiLogo);

        int UpdateSelrolio_pinpaiInfo(Model.Selrolio_pinpaiInfo selrolio_pinpaiInfo);

        int UpdateSelrolio_pinpaiInfo(int id, string pinpaiName, string pinpaiLogo);

        int DeleteSelrolio_pinpaiInfoById(int id);

        Model.Selrolio_pinpaiInfo GetSelrolio_pinpaiInfoById(int id);

        IList<Model.Selrolio_pinpaiInfo> GetSelrolio_pinpaiInfos();

        IList<Model.Selrolio_pinpaiInfo> GetSelrolio_pinpaiInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Selrolio_pinpaiInfo> GetSelrolio_pinpaiInfoBySorted(Model.Selrolio_pinpaiInfoFields selrolio_pinpaiInfoFields);

        IList<Model.Selrolio_pinpaiInfo> GetSelrolio_pinpaiInfoBySortedAndOrder(Model.Selrolio_pinpaiInfoFields selrolio_pinpaiInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
