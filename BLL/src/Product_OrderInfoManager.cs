/*
 * Static access point for product order records. A factory from CommonFactory supplies one
 * IProduct_OrderInfoService, held in a static field, and each method forwards its arguments and
 * returns the service's answer unchanged. Orders can be looked up or removed by id, by product key
 * or by the loginAdmin key, with full, paged and sorted listings. Nothing here computes totals,
 * since sumPrice is taken as given.
 */
using System;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
    public class Product_OrderInfoManager
    {
        /// <summary>
        /// Kept above product_OrderInfoService because the second static initializer uses it.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static IProduct_OrderInfoService product_OrderInfoService = factory.CreateProduct_OrderInfoService();

		public static Product_OrderInfo AddProduct_OrderInfo(Product_OrderInfo product_OrderInfo)
		{
		   return product_OrderInfoService.AddProduct_OrderInfo(product_OrderInfo);
		}
		
		/// <summary>
		/// sumPrice is supplied by the caller and not derived from count here. For example, count 3
		/// at a unit price of 10 stores 30 only if the caller passes 30.
		/// </summary>
		public static Product_OrderInfo AddProduct_OrderInfo(int product,int count,int loginAdmin,decimal sumPrice,string listNum,DateTime orderTime)
		{
		    return product_OrderInfoService.AddProduct_OrderInfo(product,count,loginAdmin,sumPrice,listNum,orderTime);
		}
		
		   
        public static int UpdateProduct_OrderInfo(Product_OrderInfo product_OrderInfo)
        {
            return product_OrderInfoService.UpdateProduct_OrderInfo(product_OrderInfo);
        }

		public static int UpdateProduct_OrderInfo(int id,int product,int count,int loginAdmin,decimal sumPrice,string listNum,DateTime orderTime)
		{
            return product_OrderInfoService.UpdateProduct_OrderInfo(id,product,count,loginAdmin,sumPrice,listNum,orderTime);
		}
		
        public static int DeleteProduct_OrderInfoById(int id)
        {
            return product_OrderInfoService.DeleteProduct_OrderInfoById(id);
        }

        public static int DeleteProduct_OrderInfoByProductInfo(int product)
        {
            return product_OrderInfoService.DeleteProduct_OrderInfoByProductInfo(product);
        }
        
        /// <summary>
        /// The method name says Mo_Admin but the parameter is loginAdmin. The Get and Delete
        /// variants both forward it to the service method with the Mo_Admin name.
        /// </summary>
        public static int DeleteProduct_OrderInfoByMo_AdminInfo(int loginAdmin)
        {
            return product_OrderInfoService.DeleteProduct_OrderInfoByMo_AdminInfo(loginAdmin);
        }

        public static Product_OrderInfo GetProduct_OrderInfoById(int id)
        {
            return product_OrderInfoService.GetProduct_OrderInfoById(id);
        }

        /// <summary>
        /// Returns a list, so one product key can match several orders.
        /// </summary>
        public static IList<Product_OrderInfo> GetProduct_OrderInfoByProductInfo(int product)
        {
            return product_OrderInfoService.GetProduct_OrderInfoByProductInfo(product);
        }
        
        public static IList<Product_OrderInfo> GetProduct_OrderInfoByMo_AdminInfo(int loginAdmin)
        {
            return product_OrderInfoService.GetProduct_OrderInfoByMo_AdminInfo(loginAdmin);
        }

        public static IList<Product_OrderInfo> GetProduct_OrderInfos()
        {
            return product_OrderInfoService.GetProduct_OrderInfos();
        }
        
        /// <summary>
        /// count is set by the service through the out parameter during this call; page arithmetic
        /// is the service's.
        /// </summary>
        public static IList<Product_OrderInfo> GetProduct_OrderInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return product_OrderInfoService.GetProduct_OrderInfoByPages(pageIndex,pageSize,out count);
		}
		
		public static IList<Product_OrderInfo> GetProduct_OrderInfoBySorted(Product_OrderInfoFields product_OrderInfoFields)
        {
            return product_OrderInfoService.GetProduct_OrderInfoBySorted(product_OrderInfoFields);
        }
        
        /// <summary>
        /// Sort column from the fields enum, direction from SortOrderEnum, both forwarded as given.
        /// </summary>
        public static IList<Product_OrderInfo> GetProduct_OrderInfoBySortedAndOrder(Product_OrderInfoFields product_OrderInfoFields, SortOrderEnum sortOrderEnum)
        {
            return product_OrderInfoService.GetProduct_OrderInfoBySortedAndOrder(product_OrderInfoFields,sortOrderEnum);
        }
        
    }
}
