/*
 * Declares data access for OrderUsedCarInfo records holding linkMen, linkType, an address, a
 * remark and int usedCar and transact values. It offers add and update as objects or as fields,
 * delete and get by id, and delete and list by usedCar or by transact. Records can also be listed
 * whole, by page, or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：OrderUsedCarInfo
    /// </summary>	
	public interface IOrderUsedCarInfoService
	{
	    #region  成员方法

        OrderUsedCarInfo AddOrderUsedCarInfo(OrderUsedCarInfo orderUsedCarInfo);

        /// <summary>
        /// The four strings come first and the two int keys last, with usedCar before transact.
        /// </summary>
        OrderUsedCarInfo AddOrderUsedCarInfo(string linkMen, string linkType, string address, string remark, int usedCar, int transact);

        int UpdateOrderUsedCarInfo(OrderUsedCarInfo orderUsedCarInfo);

        int UpdateOrderUsedCarInfo(int id, string linkMen, string linkType, string address, string remark, int usedCar, int transact);

        int DeleteOrderUsedCarInfoById(int id);

        int DeleteOrderUsedCarInfoByUsedCarInfo(int usedCar);

        int DeleteOrderUsedCarInfoByTransactInfo(int transact);

        OrderUsedCarInfo GetOrderUsedCarInfoById(int id);

        /// <summary>
        /// Returns a list, so one usedCar value may match several records.
        /// </summary>
        IList<OrderUsedCarInfo> GetOrderUsedCarInfoByUsedCarInfo(int usedCar);

        IList<OrderUsedCarInfo> GetOrderUsedCarInfoByTransactInfo(int transact);

        IList<OrderUsedCarInfo> GetOrderUsedCarInfos();

        IList<OrderUsedCarInfo> GetOrderUsedCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<OrderUsedCarInfo> GetOrderUsedCarInfoBySorted(OrderUsedCarInfoFields orderUsedCarInfoFields);

        IList<OrderUsedCarInfo> GetOrderUsedCarInfoBySortedAndOrder(OrderUsedCarInfoFields orderUsedCarInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
