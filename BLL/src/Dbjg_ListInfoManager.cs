/*
 * Gives callers static operations on Dbjg_ListInfo records: adding, updating, deleting by id or by
 * a related key, single and list lookups, paging and sorting. Every operation goes to one
 * IDbjg_ListInfoService that a factory creates during type initialization. Both live in static
 * fields, so all callers and threads share the same service instance. Arguments and results pass
 * through untouched. No validation, conversion or caching happens in this layer, so every rule
 * about the data belongs to the service.
 */
using System;
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;

namespace BLL
{
	/// <summary>
	/// Dbjg_ListInfoManager类
	/// </summary>	
	public class Dbjg_ListInfoManager
	{        
		/// <summary>
		/// Static initializers execute top to bottom, so this field must precede the service field.
		/// Otherwise the factory is still null when CreateDbjg_ListInfoService is called, and the
		/// type fails to initialize.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Created once and reused by every method. A failure here makes every later call to the
		/// class throw a TypeInitializationException.
		/// </summary>
		private static IDbjg_ListInfoService dbjg_ListInfoService = factory.CreateDbjg_ListInfoService();
        
		/// <summary>
		/// AddDbjg_ListInfo方法
		/// </summary>
		public static Dbjg_ListInfo AddDbjg_ListInfo(Dbjg_ListInfo dbjg_ListInfo)
		{
			
			return dbjg_ListInfoService.AddDbjg_ListInfo(dbjg_ListInfo);
		}

			
		/// <summary>
		/// AddDbjg_ListInfo方法
		/// </summary>
		public static Dbjg_ListInfo AddDbjg_ListInfo(string linkMen, string linkType, string address, string email, int province, int city, int dbjg, string carInfo, string buyTime, string buyPrice, string carNum, DateTime applyTime)
		{
			
			// The twelve values go through by position. Eight of them are strings, so swapping,
			// for example, carInfo and carNum compiles and stores each value under the other
			// field. buyTime and buyPrice arrive as strings and are not parsed here; applyTime is
			// the only DateTime, and it is the caller's value, not the current time.
			return dbjg_ListInfoService.AddDbjg_ListInfo(linkMen, linkType, address, email, province, city, dbjg, carInfo, buyTime, buyPrice, carNum, applyTime);
		}
		/// <summary>
		/// UpdateDbjg_ListInfo方法
		/// </summary>
		public static int UpdateDbjg_ListInfo(Dbjg_ListInfo dbjg_ListInfo)
		{
			
			return dbjg_ListInfoService.UpdateDbjg_ListInfo(dbjg_ListInfo);
		}

		/// <summary>
		/// UpdateDbjg_ListInfo方法
		/// </summary>
		public static int UpdateDbjg_ListInfo(int id, string linkMen, string linkType, string address, string email, int province, int city, int dbjg, string carInfo, string buyTime, string buyPrice, string carNum, DateTime applyTime)
		{
			
			// The leading id selects the record to change. The remaining arguments mirror the add
			// overload one for one, with the same ordering risk among the string parameters.
			return dbjg_ListInfoService.UpdateDbjg_ListInfo(id, linkMen, linkType, address, email, province, city, dbjg, carInfo, buyTime, buyPrice, carNum, applyTime);
		}

		/// <summary>
		/// 删除一个Dbjg_ListInfo实体
		/// </summary>
		/// <param name="id">int</param>
		public static int DeleteDbjg_ListInfoById(int id)
		{
			
			return dbjg_ListInfoService.DeleteDbjg_ListInfoById(id);
		}
		/// <summary>
		/// DeleteDbjg_ListInfoByProvinceInfo方法
		/// </summary>
		/// <param name="province">int</param>
		public static int DeleteDbjg_ListInfoByProvinceInfo(int province)
		{
			
			// Deletes by province value, not by record id, so several records can go at once. The
			// int comes straight from the service.
			return dbjg_ListInfoService.DeleteDbjg_ListInfoByProvinceInfo(province);
		}
		/// <summary>
		/// DeleteDbjg_ListInfoByCityInfo方法
		/// </summary>
		/// <param name="city">int</param>
		public static int DeleteDbjg_ListInfoByCityInfo(int city)
		{
			
			// Same pattern keyed on city. The province and city deletes are independent calls, and
			// neither implies the other.
			return dbjg_ListInfoService.DeleteDbjg_ListInfoByCityInfo(city);
		}
		/// <summary>
		/// DeleteDbjg_ListInfoByDbjg_UserInfo方法
		/// </summary>
		/// <param name="dbjg">int</param>
		public static int DeleteDbjg_ListInfoByDbjg_UserInfo(int dbjg)
		{
			
			// Keyed on the dbjg value. The service method name refers to Dbjg_UserInfo, matching
			// GetDbjg_ListInfoByDbjg_UserInfo below.
			return dbjg_ListInfoService.DeleteDbjg_ListInfoByDbjg_UserInfo(dbjg);
		}

		/// <summary>
		/// 获得一个Dbjg_ListInfo实体
		/// </summary>
		/// <param name="id">int</param>
		/// <returns>Dbjg_ListInfo</returns>
		public static Dbjg_ListInfo GetDbjg_ListInfoById(int id) 
		{
			
			// No caching is done here, so each call reaches the service again for the same id.
			return dbjg_ListInfoService.GetDbjg_ListInfoById(id);
		}
		/// <summary>
		/// GetDbjg_ListInfoByProvinceInfo方法
		/// </summary>
		/// <param name="province">int</param>
		/// <returns>IList<Dbjg_ListInfo></returns>
		public static IList<Dbjg_ListInfo> GetDbjg_ListInfoByProvinceInfo(int province) 
		{
			
			return dbjg_ListInfoService.GetDbjg_ListInfoByProvinceInfo(province);
		}
		/// <summary>
		/// GetDbjg_ListInfoByCityInfo方法
		/// </summary>
		/// <param name="city">int</param>
		/// <returns>IList<Dbjg_ListInfo></returns>
		public static IList<Dbjg_ListInfo> GetDbjg_ListInfoByCityInfo(int city) 
		{
			
			return dbjg_ListInfoService.GetDbjg_ListInfoByCityInfo(city);
		}
		/// <summary>
		/// GetDbjg_ListInfoByDbjg_UserInfo方法
		/// </summary>
		/// <param name="dbjg">int</param>
		/// <returns>IList<Dbjg_ListInfo></returns>
		public static IList<Dbjg_ListInfo> GetDbjg_ListInfoByDbjg_UserInfo(int dbjg) 
		{
			
			return dbjg_ListInfoService.GetDbjg_ListInfoByDbjg_UserInfo(dbjg);
		}
		/// <summary>
		/// 获得所有Dbjg_ListInfo实体
		/// </summary>
		/// <returns>IList<Dbjg_ListInfo></returns>
		public static IList<Dbjg_ListInfo> GetDbjg_ListInfos() 
		{
			
			return dbjg_ListInfoService.GetDbjg_ListInfos();
		}

		/// <summary>
		/// 分页获取Dbjg_ListInfo
		/// </summary>
		/// <param name="pageIndex">第几页,0为第一页</param>
		/// <param name="pageSize">每页多少条记录</param>
		/// <param name="count">总共有多少条记录:输出参数</param>
		/// <returns>IList<Dbjg_ListInfo></returns>
		public static IList<Dbjg_ListInfo> GetDbjg_ListInfoByPages(int pageIndex, int pageSize, out int count)
		{
			
			// The out count is assigned by the service and returned to the caller as is.
			return dbjg_ListInfoService.GetDbjg_ListInfoByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 根据指定字段排序取得Dbjg_ListInfo列表
		/// </summary>
		/// <param name="dbjg_ListInfoFields">排序字段类:指定用那些字段来排序</param>
		/// <returns>IList<Dbjg_ListInfo></returns>
		public static IList<Dbjg_ListInfo> GetDbjg_ListInfoBySorted(Dbjg_ListInfoFields dbjg_ListInfoFields)
		{
			
			return dbjg_ListInfoService.GetDbjg_ListInfoBySorted(dbjg_ListInfoFields);
		}

		/// <summary>
		/// 根据指定字段排序及排序方式取得Dbjg_ListInfo列表
		/// </summary>
		/// <param name="dbjg_ListInfoFields">排序字段类:指定用那些字段来排序</param>
		/// <param name="sortOrderEnum">排序方式:升序或者降序</param>
		/// <returns>IList<Dbjg_ListInfo></returns>		
		public static IList<Dbjg_ListInfo> GetDbjg_ListInfoBySortedAndOrder(Dbjg_ListInfoFields dbjg_ListInfoFields, SortOrderEnum sortOrderEnum)
		{
			
			// Adds only the sort direction to GetDbjg_ListInfoBySorted. The service reads the
			// field choice from dbjg_ListInfoFields.
			return dbjg_ListInfoService.GetDbjg_ListInfoBySortedAndOrder(dbjg_ListInfoFields, sortOrderEnum);
		}
    }
}
