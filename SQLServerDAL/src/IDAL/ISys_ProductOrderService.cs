/*
 * Declares the data-access operations for Sys_ProductOrder records. Deletes and list reads are
 * keyed by id, by the int sysProduct key or by the int mo_Admin key. The method names tie these
 * keys to Sys_Hot_ProductInfo and Mo_AdminInfo. Adds and updates take either a model object or the
 * separate fields, and paged and sorted reads follow the shared IDAL shape.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sys_ProductOrder
    /// </summary>	
	public interface ISys_ProductOrderService
	{
	    #region  成员方法

        Sys_ProductOrder AddSys_ProductOrder(Sys_ProductOrder sys_ProductOrder);

        /// <summary>
        /// The count parameter here is a plain int field of the order. It is not the out count used
        /// by the paged read. listNum is a string, and isTransact is a bool set by the caller.
        /// </summary>
        Sys_ProductOrder AddSys_ProductOrder(int sysProduct, string linkMen, string linkTel, string province, string city, string address, string remark, bool isTransact, int mo_Admin, string listNum, int count);

        int UpdateSys_ProductOrder(Sys_ProductOrder sys_ProductOrder);

        int UpdateSys_ProductOrder(int id, int sysProduct, string linkMen, string linkTel, string province, string city, string address, string remark, bool isTransact, int mo_Admin, string listNum, int count);

        int DeleteSys_ProductOrderById(int id);

        /// <summary>
        /// Filters on sysProduct, so one call can affect every order that shares that key.
        /// </summary>
        int DeleteSys_ProductOrderBySys_Hot_ProductInfo(int sysProduct);

        int DeleteSys_ProductOrderByMo_AdminInfo(int mo_Admin);

        Sys_ProductOrder GetSys_ProductOrderById(int id);

        IList<Sys_ProductOrder> GetSys_ProductOrderBySys_Hot_ProductInfo(int sysProduct);

        IList<Sys_ProductOrder> GetSys_ProductOrderByMo_AdminInfo(int mo_Admin);

        IList<Sys_ProductOrder> GetSys_ProductOrders();

        /// <summary>
        /// Here count is out and must be assigned before each normal return.
        /// </summary>
        IList<Sys_ProductOrder> GetSys_ProductOrderByPages(int pageIndex, int pageSize, out int count);

        IList<Sys_ProductOrder> GetSys_ProductOrderBySorted(Sys_ProductOrderFields sys_ProductOrderFields);

        IList<Sys_ProductOrder> GetSys_ProductOrderBySortedAndOrder(Sys_ProductOrderFields sys_ProductOrderFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
