/*
 * Declares the data-access operations for Cfjg_Product rows, whose scalar form is four ints: cfjg,
 * product, count and transact. Apart from id, rows can be deleted or listed by any one of cfjg,
 * product or transact, and lists can also be paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfjg_Product
    /// </summary>	
	public interface ICfjg_ProductService
	{
	    #region  成员方法

        Cfjg_Product AddCfjg_Product(Cfjg_Product cfjg_Product);

        /// <summary>
        /// All four parameters are ints, so any reordering compiles. The count parameter here is a
        /// field value, unrelated to the out count of the paged read.
        /// </summary>
        Cfjg_Product AddCfjg_Product(int cfjg, int product, int count, int transact);

        int UpdateCfjg_Product(Cfjg_Product cfjg_Product);

        int UpdateCfjg_Product(int id, int cfjg, int product, int count, int transact);

        int DeleteCfjg_ProductById(int id);

        int DeleteCfjg_ProductByCfjgUserInfo(int cfjg);

        /// <summary>
        /// This deletes by product rather than id; the matching read returns a list for the same
        /// key.
        /// </summary>
        int DeleteCfjg_ProductByProductInfo(int product);

        int DeleteCfjg_ProductByTransactInfo(int transact);

        Cfjg_Product GetCfjg_ProductById(int id);

        IList<Cfjg_Product> GetCfjg_ProductByCfjgUserInfo(int cfjg);

        IList<Cfjg_Product> GetCfjg_ProductByProductInfo(int product);

        IList<Cfjg_Product> GetCfjg_ProductByTransactInfo(int transact);

        IList<Cfjg_Product> GetCfjg_Products();

        /// <summary>
        /// This count is an out parameter and must be assigned before a normal return.
        /// </summary>
        IList<Cfjg_Product> GetCfjg_ProductByPages(int pageIndex, int pageSize, out int count);

        IList<Cfjg_Product> GetCfjg_ProductBySorted(Cfjg_ProductFields cfjg_ProductFields);

        IList<Cfjg_Product> GetCfjg_ProductBySortedAndOrder(Cfjg_ProductFields cfjg_ProductFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
