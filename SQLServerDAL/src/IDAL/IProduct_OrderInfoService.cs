/*
 * Declares the data-access contract for Product_OrderInfo rows, which tie a product key and a
 * loginAdmin key to a count, a decimal sumPrice, a listNum string and an orderTime. Callers add
 * and update through whole objects or field values. They delete or read by id, product or
 * loginAdmin, and list all rows, a page, or a sorted set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Product_OrderInfo
    /// </summary>	
	public interface IProduct_OrderInfoService
	{
	    #region  成员方法

        Product_OrderInfo AddProduct_OrderInfo(Product_OrderInfo product_OrderInfo);

        Product_OrderInfo AddProduct_OrderInfo(int product, int count, int loginAdmin, decimal sumPrice, string listNum, DateTime orderTime);

        int UpdateProduct_OrderInfo(Product_OrderInfo product_OrderInfo);

        int UpdateProduct_OrderInfo(int id, int product, int count, int loginAdmin, decimal sumPrice, string listNum, DateTime orderTime);

        int DeleteProduct_OrderInfoById(int id);

        int DeleteProduct_OrderInfoByProductInfo(int product);

        int DeleteProduct_OrderInfoByMo_AdminInfo(int loginAdmin);

        Product_OrderInfo GetProduct_OrderInfoById(int id);

        IList<Product_OrderInfo> GetProduct_OrderInfoByProductInfo(int product);

        IList<Product_OrderInfo> GetProduct_OrderInfoByMo_AdminInfo(int loginAdmin);

        IList<Product_OrderInfo> GetProduct_OrderInfos();

        /// <summary>
        /// This out count is a separate value from the count field passed to the add and update
        /// overloads. Implementations must assign it before returning.
        /// </summary>
        IList<Product_OrderInfo> GetProduct_OrderInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Product_OrderInfo> GetProduct_OrderInfoBySorted(Product_OrderInfoFields product_OrderInfoFields);

        IList<Product_OrderInfo> GetProduct_OrderInfoBySortedAndOrder(Product_OrderInfoFields product_OrderInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
