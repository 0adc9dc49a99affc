/*
 * Declares the data-access operations for Sydania_OrderPjypUserInfo records. Each record carries
 * three int keys, pjyp, transact and product, and the method names tie them to PjypsUserInfo,
 * TransactInfo and ProductInfo. Deletes and list reads exist for each of these keys as well as for
 * id. Adds and updates take either a model object or the individual fields. Paged and sorted reads
 * follow the common IDAL shape.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_OrderPjypUserInfo
    /// </summary>	
	public interface ISydania_OrderPjypUserInfoService
	{
	    #region  成员方法

        Sydania_OrderPjypUserInfo AddSydania_OrderPjypUserInfo(Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo);

        /// <summary>
        /// The field list ends with product, after registTime. Callers that pass positional
        /// arguments must follow this order, which the update overload repeats after id.
        /// </summary>
        Sydania_OrderPjypUserInfo AddSydania_OrderPjypUserInfo(string name, string linkTel, string address, string remark, int pjyp, int transact, DateTime registTime, int product);

        int UpdateSydania_OrderPjypUserInfo(Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo);

        int UpdateSydania_OrderPjypUserInfo(int id, string name, string linkTel, string address, string remark, int pjyp, int transact, DateTime registTime, int product);

        int DeleteSydania_OrderPjypUserInfoById(int id);

        int DeleteSydania_OrderPjypUserInfoByPjypsUserInfo(int pjyp);

        int DeleteSydania_OrderPjypUserInfoByTransactInfo(int transact);

        /// <summary>
        /// Filters on product, so one call can touch every record that shares that key. The int
        /// result is defined by the implementation.
        /// </summary>
        int DeleteSydania_OrderPjypUserInfoByProductInfo(int product);

        Sydania_OrderPjypUserInfo GetSydania_OrderPjypUserInfoById(int id);

        IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoByPjypsUserInfo(int pjyp);

        IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoByTransactInfo(int transact);

        /// <summary>
        /// Returns an IList for the product key, matching the ByPjypsUserInfo and ByTransactInfo
        /// reads above.
        /// </summary>
        IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoByProductInfo(int product);

        IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfos();

        /// <summary>
        /// count is an out parameter that each implementation must set before returning normally,
        /// apart from the page it returns.
        /// </summary>
        IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoBySorted(Sydania_OrderPjypUserInfoFields sydania_OrderPjypUserInfoFields);

        IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoBySortedAndOrder(Sydania_OrderPjypUserInfoFields sydania_OrderPjypUserInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
