/*
 * Gives callers static add, update, delete, lookup, paging and sorting operations on Cfjg_Product
 * records by passing each call straight to one ICfjg_ProductService instance. A factory builds
 * that instance once, when the class is first used, and every caller then shares it. No method
 * here checks, transforms or caches arguments or results. What a missing id returns, what a delete
 * count means and how paging is computed are all decided by the service the factory supplies.
 */
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;

namespace BLL
{
	/// <summary>
	/// Cfjg_ProductManager类
	/// </summary>	
	public class Cfjg_ProductManager
	{        
		/// <summary>
		/// Static field initializers run in textual order, so this factory field must stay above
		/// the service field. If it were moved below, it would still be null when the service line
		/// runs, and the first use of the class would fail with a TypeInitializationException.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// This single service instance is shared by every static method and every caller. If
		/// CreateFactory or this call throws, the type stays unusable, and every later call to any
		/// member throws the same initialization failure.
		/// </summary>
		private static ICfjg_ProductService cfjg_ProductService = factory.CreateCfjg_ProductService();
        
		/// <summary>
		/// AddCfjg_Product方法
		/// </summary>
		public static Cfjg_Product AddCfjg_Product(Cfjg_Product cfjg_Product)
		{
			
			// Returns the entity the service returns, which need not be the same object as the
			// argument. A null argument is passed on without a check.
			return cfjg_ProductService.AddCfjg_Product(cfjg_Product);
		}

			
		/// <summary>
		/// AddCfjg_Product方法
		/// </summary>
		public static Cfjg_Product AddCfjg_Product(int cfjg, int product, int count, int transact)
		{
			
			// Follows the same insert path as the entity overload, but the service builds the
			// record from loose values. All four parameters are int, so swapping any two still
			// compiles; the order cfjg, product, count, transact must match the service signature.
			return cfjg_ProductService.AddCfjg_Product(cfjg, product, count, transact);
		}
		/// <summary>
		/// UpdateCfjg_Product方法
		/// </summary>
		public static int UpdateCfjg_Product(Cfjg_Product cfjg_Product)
		{
			
			return cfjg_ProductService.UpdateCfjg_Product(cfjg_Product);
		}

		/// <summary>
		/// UpdateCfjg_Product方法
		/// </summary>
		public static int UpdateCfjg_Product(int id, int cfjg, int product, int count, int transact)
		{
			
			// The leading id selects the record. The other four ints follow in the same order as
			// in the add overload.
			return cfjg_ProductService.UpdateCfjg_Product(id, cfjg, product, count, transact);
		}

		/// <summary>
		/// 删除一个Cfjg_Product实体
		/// </summary>
		/// <param name="id">int</param>
		public static int DeleteCfjg_ProductById(int id)
		{
			
			return cfjg_ProductService.DeleteCfjg_ProductById(id);
		}
		/// <summary>
		/// DeleteCfjg_ProductByCfjgUserInfo方法
		/// </summary>
		/// <param name="cfjg">int</param>
		public static int DeleteCfjg_ProductByCfjgUserInfo(int cfjg)
		{
			
			// Deletes by the cfjg value rather than by record id, so one call may remove several
			// records. The int result comes back from the service unchanged.
			return cfjg_ProductService.DeleteCfjg_ProductByCfjgUserInfo(cfjg);
		}
		/// <summary>
		/// DeleteCfjg_ProductByProductInfo方法
		/// </summary>
		/// <param name="product">int</param>
		public static int DeleteCfjg_ProductByProductInfo(int product)
		{
			
			return cfjg_ProductService.DeleteCfjg_ProductByProductInfo(product);
		}
		/// <summary>
		/// DeleteCfjg_ProductByTransactInfo方法
		/// </summary>
		/// <param name="transact">int</param>
		public static int DeleteCfjg_ProductByTransactInfo(int transact)
		{
			
			return cfjg_ProductService.DeleteCfjg_ProductByTransactInfo(transact);
		}

		/// <summary>
		/// 获得一个Cfjg_Product实体
		/// </summary>
		/// <param name="id">int</param>
		/// <returns>Cfjg_Product</returns>
		public static Cfjg_Product GetCfjg_ProductById(int id) 
		{
			
			// Nothing is kept between calls, so every lookup reaches the service again.
			return cfjg_ProductService.GetCfjg_ProductById(id);
		}
		/// <summary>
		/// GetCfjg_ProductByCfjgUserInfo方法
		/// </summary>
		/// <param name="cfjg">int</param>
		/// <returns>IList<Cfjg_Product></returns>
		public static IList<Cfjg_Product> GetCfjg_ProductByCfjgUserInfo(int cfjg) 
		{
			
			return cfjg_ProductService.GetCfjg_ProductByCfjgUserInfo(cfjg);
		}
		/// <summary>
		/// GetCfjg_ProductByProductInfo方法
		/// </summary>
		/// <param name="product">int</param>
		/// <returns>IList<Cfjg_Product></returns>
		public static IList<Cfjg_Product> GetCfjg_ProductByProductInfo(int product) 
		{
			
			return cfjg_ProductService.GetCfjg_ProductByProductInfo(product);
		}
		/// <summary>
		/// GetCfjg_ProductByTransactInfo方法
		/// </summary>
		/// <param name="transact">int</param>
		/// <returns>IList<Cfjg_Product></returns>
		public static IList<Cfjg_Product> GetCfjg_ProductByTransactInfo(int transact) 
		{
			
			return cfjg_ProductService.GetCfjg_ProductByTransactInfo(transact);
		}
		/// <summary>
		/// 获得所有Cfjg_Product实体
		/// </summary>
		/// <returns>IList<Cfjg_Product></returns>
		public static IList<Cfjg_Product> GetCfjg_Products() 
		{
			
			return cfjg_ProductService.GetCfjg_Products();
		}

		/// <summary>
		/// 分页获取Cfjg_Product
		/// </summary>
		/// <param name="pageIndex">第几页,0为第一页</param>
		/// <param name="pageSize">每页多少条记录</param>
		/// <param name="count">总共有多少条记录:输出参数</param>
		/// <returns>IList<Cfjg_Product></returns>
		public static IList<Cfjg_Product> GetCfjg_ProductByPages(int pageIndex, int pageSize, out int count)
		{
			
			// The service assigns the out count, and it is handed back to the caller untouched
			// along with the page list.
			return cfjg_ProductService.GetCfjg_ProductByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 根据指定字段排序取得Cfjg_Product列表
		/// </summary>
		/// <param name="cfjg_ProductFields">排序字段类:指定用那些字段来排序</param>
		/// <returns>IList<Cfjg_Product></returns>
		public static IList<Cfjg_Product> GetCfjg_ProductBySorted(Cfjg_ProductFields cfjg_ProductFields)
		{
			
			return cfjg_ProductService.GetCfjg_ProductBySorted(cfjg_ProductFields);
		}

		/// <summary>
		/// 根据指定字段排序及排序方式取得Cfjg_Product列表
		/// </summary>
		/// <param name="cfjg_ProductFields">排序字段类:指定用那些字段来排序</param>
		/// <param name="sortOrderEnum">排序方式:升序或者降序</param>
		/// <returns>IList<Cfjg_Product></returns>		
		public static IList<Cfjg_Product> GetCfjg_ProductBySortedAndOrder(Cfjg_ProductFields cfjg_ProductFields, SortOrderEnum sortOrderEnum)
		{
			
			// Differs from GetCfjg_ProductBySorted only by also passing the direction. The service
			// reads which fields to use from cfjg_ProductFields.
			return cfjg_ProductService.GetCfjg_ProductBySortedAndOrder(cfjg_ProductFields, sortOrderEnum);
		}
    }
}
