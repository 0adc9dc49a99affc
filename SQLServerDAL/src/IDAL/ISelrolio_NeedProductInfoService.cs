/*
 * Data-access members for Selrolio_NeedProductInfo records, which are keyed by id and linked
 * through selrolio and transact ints. Each link has a matching delete and list read. The other
 * members add, update, fetch by id, list all, page and sort. howLong travels as a string, so any
 * format it follows is not fixed by these signatures.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_NeedProductInfo
    /// </summary>	
	public interface ISelrolio_NeedProductInfoService
	{
	    #region  成员方法

        Model.Selrolio_NeedProductInfo AddSelrolio_NeedProductInfo(Model.Selrolio_NeedProductInfo selrolio_NeedProductInfo);

        /// <summary>
        /// needRemark and howLong are adjacent strings, so swapping them compiles without any
        /// warning.
        /// </summary>
        Model.Selrolio_NeedProductInfo AddSelrolio_NeedProductInfo(int selrolio, string needRemark, string howLong, int transact);

        int UpdateSelrolio_NeedProductInfo(Model.Selrolio_NeedProductInfo selrolio_NeedProductInfo);

        int UpdateSelrolio_NeedProductInfo(int id, int selrolio, string needRemark, string howLong, int transact);

        int DeleteSelrolio_NeedProductInfoById(int id);

        int DeleteSelrolio_NeedProductInfoBySelrolioUserInfo(int selrolio);

        /// <summary>
        /// Matches on transact rather than on id. As with every delete and update here, what the
        /// int result means is set by the implementing class.
        /// </summary>
        int DeleteSelrolio_NeedProductInfoByTransactInfo(int transact);

        Model.Selrolio_NeedProductInfo GetSelrolio_NeedProductInfoById(int id);

        IList<Model.Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoBySelrolioUserInfo(int selrolio);

        IList<Model.Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoByTransactInfo(int transact);

        IList<Model.Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfos();

        /// <summary>
        /// The list holds the page read, and count comes back separately through out.
        /// </summary>
        IList<Model.Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoBySorted(Model.Selrolio_NeedProductInfoFields selrolio_NeedProductInfoFields);

        IList<Model.Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoBySortedAndOrder(Model.Selrolio_NeedProductInfoFields selrolio_NeedProductInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
