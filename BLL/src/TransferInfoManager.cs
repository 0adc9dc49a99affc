/*
 * Gives callers static access to TransferInfo records: adding and updating, deleting or listing by
 * id, province, city, mo_Type or transact, plus paging and sorting. Every call is handed unchanged
 * to one ITransferInfoService, which a factory creates during type initialization and which sits
 * in a static field shared by all callers. Results, counts and empty lists are exactly what the
 * service returns. This layer adds no checks, defaults or caching.
 */
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;

namespace BLL
{
	/// <summary>
	/// TransferInfoManager类
	/// </summary>	
	public class TransferInfoManager
	{        
		/// <summary>
		/// Static field initializers run in source order. This factory must be assigned before the
		/// service field below uses it, or type initialization fails.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Every method goes through this single instance. An exception while creating it makes
		/// each later call to the class throw a TypeInitializationException.
		/// </summary>
		private static ITransferInfoService transferInfoService = factory.CreateTransferInfoService();
        
		/// <summary>
		/// AddTransferInfo方法
		/// </summary>
		public static TransferInfo AddTransferInfo(TransferInfo transferInfo)
		{
			
			// The service supplies the returned entity. A null argument is passed through without
			// a check.
			return transferInfoService.AddTransferInfo(transferInfo);
		}

			
		/// <summary>
		/// AddTransferInfo方法
		/// </summary>
		public static TransferInfo AddTransferInfo(string branchName, string linkMen, string linkTel, int province, int city, string address, string bound, string fixtureNow, string scopeNow, decimal transferPrice, int mo_Type, int transact)
		{
			
			// Twelve positional values. transferPrice is the only decimal; province, city, mo_Type
			// and transact are ints; and bound, fixtureNow and scopeNow are strings in one run.
			// Swaps within a type still compile, so the order must follow the service signature
			// exactly.
			return transferInfoService.AddTransferInfo(branchName, linkMen, linkTel, province, city, address, bound, fixtureNow, scopeNow, transferPrice, mo_Type, transact);
		}
		/// <summary>
		/// UpdateTransferInfo方法
		/// </summary>
		public static int UpdateTransferInfo(TransferInfo transferInfo)
		{
			
			return transferInfoService.UpdateTransferInfo(transferInfo);
		}

		/// <summary>
		/// UpdateTransferInfo方法
		/// </summary>
		public static int UpdateTransferInfo(int id, string branchName, string linkMen, string linkTel, int province, int city, string address, string bound, string fixtureNow, string scopeNow, decimal transferPrice, int mo_Type, int transact)
		{
			
			// The leading id chooses the record. The remaining arguments mirror the add overload,
			// with the same ordering risk.
			return transferInfoService.UpdateTransferInfo(id, branchName, linkMen, linkTel, province, city, address, bound, fixtureNow, scopeNow, transferPrice, mo_Type, transact);
		}

		/// <summary>
		/// 删除一个TransferInfo实体
		/// </summary>
		/// <param name="id">int</param>
		public static int DeleteTransferInfoById(int id)
		{
			
			return transferInfoService.DeleteTransferInfoById(id);
		}
		/// <summary>
		/// DeleteTransferInfoByProvinceInfo方法
		/// </summary>
		/// <param name="province">int</param>
		public static int DeleteTransferInfoByProvinceInfo(int province)
		{
			
			// Deletes by province value rather than by record id, so one call can remove many
			// records.
			return transferInfoService.DeleteTransferInfoByProvinceInfo(province);
		}
		/// <summary>
		/// DeleteTransferInfoByCityInfo方法
		/// </summary>
		/// <param name="city">int</param>
		public static int DeleteTransferInfoByCityInfo(int city)
		{
			
			// Keyed on city independently of province. A caller wanting both must make both calls.
			return transferInfoService.DeleteTransferInfoByCityInfo(city);
		}
		/// <summary>
		/// DeleteTransferInfoByMo_TypeInfo方法
		/// </summary>
		/// <param name="mo_Type">int</param>
		public static int DeleteTransferInfoByMo_TypeInfo(int mo_Type)
		{
			
			// Deletes the records carrying the given mo_Type value. The int result is the
			// service's unchanged.
			return transferInfoService.DeleteTransferInfoByMo_TypeInfo(mo_Type);
		}
		/// <summary>
		/// DeleteTransferInfoByTransactInfo方法
		/// </summary>
		/// <param name="transact">int</param>
		public static int DeleteTransferInfoByTransactInfo(int transact)
		{
			
			// Keyed on transact. Cfjg_ProductManager also deletes by a transact value, but the two
			// delete calls are independent of each other.
			return transferInfoService.DeleteTransferInfoByTransactInfo(transact);
		}

		/// <summary>
		/// 获得一个TransferInfo实体
		/// </summary>
		/// <param name="id">int</param>
		/// <returns>TransferInfo</returns>
		public static TransferInfo GetTransferInfoById(int id) 
		{
			
			// Nothing is cached here; each call reaches the service again.
			return transferInfoService.GetTransferInfoById(id);
		}
		/// <summary>
		/// GetTransferInfoByProvinceInfo方法
		/// </summary>
		/// <param name="province">int</param>
		/// <returns>IList<TransferInfo></returns>
		public static IList<TransferInfo> GetTransferInfoByProvinceInfo(int province) 
		{
			
			return transferInfoService.GetTransferInfoByProvinceInfo(province);
		}
		/// <summary>
		/// GetTransferInfoByCityInfo方法
		/// </summary>
		/// <param name="city">int</param>
		/// <returns>IList<TransferInfo></returns>
		public static IList<TransferInfo> GetTransferInfoByCityInfo(int city) 
		{
			
			return transferInfoService.GetTransferInfoByCityInfo(city);
		}
		/// <summary>
		/// GetTransferInfoByMo_TypeInfo方法
		/// </summary>
		/// <param name="mo_Type">int</param>
		/// <returns>IList<TransferInfo></returns>
		public static IList<TransferInfo> GetTransferInfoByMo_TypeInfo(int mo_Type) 
		{
			
			// Uses the same mo_Type key as DeleteTransferInfoByMo_TypeInfo, so a caller can
			// inspect the set before removing it.
			return transferInfoService.GetTransferInfoByMo_TypeInfo(mo_Type);
		}
		/// <summary>
		/// GetTransferInfoByTransactInfo方法
		/// </summary>
		/// <param name="transact">int</param>
		/// <returns>IList<TransferInfo></returns>
		public static IList<TransferInfo> GetTransferInfoByTransactInfo(int transact) 
		{
			
			// Lists by the transact value that DeleteTransferInfoByTransactInfo deletes by.
			return transferInfoService.GetTransferInfoByTransactInfo(transact);
		}
		/// <summary>
		/// 获得所有TransferInfo实体
		/// </summary>
		/// <returns>IList<TransferInfo></returns>
		public static IList<TransferInfo> GetTransferInfos() 
		{
			
			// Returns the service's full list without any filtering or paging in this layer.
			return transferInfoService.GetTransferInfos();
		}

		/// <summary>
		/// 分页获取TransferInfo
		/// </summary>
		/// <param name="pageIndex">第几页,0为第一页</param>
		/// <param name="pageSize">每页多少条记录</param>
		/// <param name="count">总共有多少条记录:输出参数</param>
		/// <returns>IList<TransferInfo></returns>
		public static IList<TransferInfo> GetTransferInfoByPages(int pageIndex, int pageSize, out int count)
		{
			
			// The out count is assigned by the service and handed back untouched.
			return transferInfoService.GetTransferInfoByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 根据指定字段排序取得TransferInfo列表
		/// </summary>
		/// <param name="transferInfoFields">排序字段类:指定用那些字段来排序</param>
		/// <returns>IList<TransferInfo></returns>
		public static IList<TransferInfo> GetTransferInfoBySorted(TransferInfoFields transferInfoFields)
		{
			
			return transferInfoService.GetTransferInfoBySorted(transferInfoFields);
		}

		/// <summary>
		/// 根据指定字段排序及排序方式取得TransferInfo列表
		/// </summary>
		/// <param name="transferInfoFields">排序字段类:指定用那些字段来排序</param>
		/// <param name="sortOrderEnum">排序方式:升序或者降序</param>
		/// <returns>IList<TransferInfo></returns>		
		public static IList<TransferInfo> GetTransferInfoBySortedAndOrder(TransferInfoFields transferInfoFields, SortOrderEnum sortOrderEnum)
		{
			
			// Identical to GetTransferInfoBySorted except that the sort direction is also
			// forwarded to the service.
			return transferInfoService.GetTransferInfoBySortedAndOrder(transferInfoFields, sortOrderEnum);
		}
    }
}
