/*
 * Gives callers static operations on Sys_Hot_ProductInfo records by forwarding each call to one
 * ISys_Hot_ProductInfoService. A factory creates that service once during type initialization, and
 * all callers share it. Besides the usual add, update, delete, lookup, paging and sorting calls,
 * the class offers filtered lists by auditing flag, NotAll variants of the type lookups, and three
 * parameterless lists for new, hot and neither. The parameterless methods pass no arguments, so
 * their selection rules exist only inside the service. This layer adds no validation, caching or
 * conversion of its own.
 */
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;

namespace BLL
{
	/// <summary>
	/// Sys_Hot_ProductInfoManager类
	/// </summary>	
	public class Sys_Hot_ProductInfoManager
	{        
		/// <summary>
		/// Static initializers execute in declaration order, so this field has to come before the
		/// service field. Otherwise the next line would call a method on a null factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// This one service instance is shared by every method. If creating it throws, each later
		/// call to the class raises a TypeInitializationException.
		/// </summary>
		private static ISys_Hot_ProductInfoService sys_Hot_ProductInfoService = factory.CreateSys_Hot_ProductInfoService();
        
		/// <summary>
		/// AddSys_Hot_ProductInfo方法
		/// </summary>
		public static Sys_Hot_ProductInfo AddSys_Hot_ProductInfo(Sys_Hot_ProductInfo sys_Hot_ProductInfo)
		{
			
			// The returned entity is whatever the service yields; it is not necessarily the
			// argument object.
			return sys_Hot_ProductInfoService.AddSys_Hot_ProductInfo(sys_Hot_ProductInfo);
		}

			
		/// <summary>
		/// AddSys_Hot_ProductInfo方法
		/// </summary>
		public static Sys_Hot_ProductInfo AddSys_Hot_ProductInfo(string productName, int type, int smallType, decimal price, string brand, string productModel, string remark, string logo, string produceCity, string sumNumber, string intro, bool isHot, bool isNew, bool isAuditing)
		{
			
			// Fourteen positional values. price is the only decimal, while sumNumber is a string
			// and is not parsed here. isHot, isNew and isAuditing are three adjacent bools, so
			// swapping any two compiles but flags the product differently, and the flags used by
			// the hot, new and auditing queries below would then disagree with the intended data.
			return sys_Hot_ProductInfoService.AddSys_Hot_ProductInfo(productName, type, smallType, price, brand, productModel, remark, logo, produceCity, sumNumber, intro, isHot, isNew, isAuditing);
		}
		/// <summary>
		/// UpdateSys_Hot_ProductInfo方法
		/// </summary>
		public static int UpdateSys_Hot_ProductInfo(Sys_Hot_ProductInfo sys_Hot_ProductInfo)
		{
			
			return sys_Hot_ProductInfoService.UpdateSys_Hot_ProductInfo(sys_Hot_ProductInfo);
		}

		/// <summary>
		/// UpdateSys_Hot_ProductInfo方法
		/// </summary>
		public static int UpdateSys_Hot_ProductInfo(int id, string productName, int type, int smallType, decimal price, string brand, string productModel, string remark, string logo, string produceCity, string sumNumber, string intro, bool isHot, bool isNew, bool isAuditing)
		{
			
			// The id selects the record. The rest follow the add overload in the same order,
			// including the three trailing bools.
			return sys_Hot_ProductInfoService.UpdateSys_Hot_ProductInfo(id, productName, type, smallType, price, brand, productModel, remark, logo, produceCity, sumNumber, intro, isHot, isNew, isAuditing);
		}

		/// <summary>
		/// 删除一个Sys_Hot_ProductInfo实体
		/// </summary>
		/// <param name="id">int</param>
		public static int DeleteSys_Hot_ProductInfoById(int id)
		{
			
			return sys_Hot_ProductInfoService.DeleteSys_Hot_ProductInfoById(id);
		}
		/// <summary>
		/// DeleteSys_Hot_ProductInfoBySys_Product_TypeInfo方法
		/// </summary>
		/// <param name="type">int</param>
		public static int DeleteSys_Hot_ProductInfoBySys_Product_TypeInfo(int type)
		{
			
			// Deletes by the type value, so all products under that type go in one call.
			return sys_Hot_ProductInfoService.DeleteSys_Hot_ProductInfoBySys_Product_TypeInfo(type);
		}
		/// <summary>
		/// DeleteSys_Hot_ProductInfoBySys_Product_SmallTypeInfo方法
		/// </summary>
		/// <param name="smallType">int</param>
		public static int DeleteSys_Hot_ProductInfoBySys_Product_SmallTypeInfo(int smallType)
		{
			
			// Keyed on smallType independently of type. Deleting by one does not remove records
			// matched only by the other.
			return sys_Hot_ProductInfoService.DeleteSys_Hot_ProductInfoBySys_Product_SmallTypeInfo(smallType);
		}

		/// <summary>
		/// 获得一个Sys_Hot_ProductInfo实体
		/// </summary>
		/// <param name="id">int</param>
		/// <returns>Sys_Hot_ProductInfo</returns>
		public static Sys_Hot_ProductInfo GetSys_Hot_ProductInfoById(int id) 
		{
			
			// No caching is done here; every call returns the service's current answer.
			return sys_Hot_ProductInfoService.GetSys_Hot_ProductInfoById(id);
		}
		/// <summary>
		/// GetSys_Hot_ProductInfoBySys_Product_TypeInfo方法
		/// </summary>
		/// <param name="type">int</param>
		/// <returns>IList<Sys_Hot_ProductInfo></returns>
		public static IList<Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySys_Product_TypeInfo(int type) 
		{
			
			return sys_Hot_ProductInfoService.GetSys_Hot_ProductInfoBySys_Product_TypeInfo(type);
		}
		/// <summary>
		/// GetSys_Hot_ProductInfoBySys_Product_SmallTypeInfo方法
		/// </summary>
		/// <param name="smallType">int</param>
		/// <returns>IList<Sys_Hot_ProductInfo></returns>
		public static IList<Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySys_Product_SmallTypeInfo(int smallType) 
		{
			
			return sys_Hot_ProductInfoService.GetSys_Hot_ProductInfoBySys_Product_SmallTypeInfo(smallType);
		}
		/// <summary>
		/// 获得所有Sys_Hot_ProductInfo实体
		/// </summary>
		/// <returns>IList<Sys_Hot_ProductInfo></returns>
		public static IList<Sys_Hot_ProductInfo> GetSys_Hot_ProductInfos() 
		{
			
			return sys_Hot_ProductInfoService.GetSys_Hot_ProductInfos();
		}

		/// <summary>
		/// 分页获取Sys_Hot_ProductInfo
		/// </summary>
		/// <param name="pageIndex">第几页,0为第一页</param>
		/// <param name="pageSize">每页多少条记录</param>
		/// <param name="count">总共有多少条记录:输出参数</param>
		/// <returns>IList<Sys_Hot_ProductInfo></returns>
		public static IList<Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoByPages(int pageIndex, int pageSize, out int count)
		{
			
			// The service assigns the out count, which is handed back unchanged with the page
			// list.
			return sys_Hot_ProductInfoService.GetSys_Hot_ProductInfoByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 根据指定字段排序取得Sys_Hot_ProductInfo列表
		/// </summary>
		/// <param name="sys_Hot_ProductInfoFields">排序字段类:指定用那些字段来排序</param>
		/// <returns>IList<Sys_Hot_ProductInfo></returns>
		public static IList<Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySorted(Sys_Hot_ProductInfoFields sys_Hot_ProductInfoFields)
		{
			
			return sys_Hot_ProductInfoService.GetSys_Hot_ProductInfoBySorted(sys_Hot_ProductInfoFields);
		}

		/// <summary>
		/// 根据指定字段排序及排序方式取得Sys_Hot_ProductInfo列表
		/// </summary>
		/// <param name="sys_Hot_ProductInfoFields">排序字段类:指定用那些字段来排序</param>
		/// <param name="sortOrderEnum">排序方式:升序或者降序</param>
		/// <returns>IList<Sys_Hot_ProductInfo></returns>		
		public static IList<Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySortedAndOrder(Sys_Hot_ProductInfoFields sys_Hot_ProductInfoFields, SortOrderEnum sortOrderEnum)
		{
			
			// Adds only the direction to GetSys_Hot_ProductInfoBySorted.
			return sys_Hot_ProductInfoService.GetSys_Hot_ProductInfoBySortedAndOrder(sys_Hot_ProductInfoFields, sortOrderEnum);
		}
		/// <summary>
		/// GetSys_Hot_ProductInfoByIsAuditing方法
		/// </summary>
		/// <param name="isAuditing">bool</param>
		/// <returns>IList<Sys_Hot_ProductInfo></returns>
		public static IList<Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoByIsAuditing(bool isAuditing) 
		{
			
			// The flag goes straight through, so both true and false reach the service. Which
			// records each value selects is defined there.
			return sys_Hot_ProductInfoService.GetSys_Hot_ProductInfoByIsAuditing(isAuditing);
		}
		/// <summary>
		/// GetSys_Hot_ProductInfoBySys_Product_TypeInfoNotAll方法
		/// </summary>
		/// <param name="type">int</param>
		/// <returns>IList<Sys_Hot_ProductInfo></returns>
		public static IList<Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySys_Product_TypeInfoNotAll(int type) 
		{
			
			// Takes the same type value as GetSys_Hot_ProductInfoBySys_Product_TypeInfo but calls
			// a separate service method. The two can return different lists, and the difference is
			// defined only in the service.
			return sys_Hot_ProductInfoService.GetSys_Hot_ProductInfoBySys_Product_TypeInfoNotAll(type);
		}
		/// <summary>
		/// GetSys_Hot_ProductInfoBySys_Product_SmallTypeInfoNotAll方法
		/// </summary>
		/// <param name="smallType">int</param>
		/// <returns>IList<Sys_Hot_ProductInfo></returns>
		public static IList<Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySys_Product_SmallTypeInfoNotAll(int smallType) 
		{
			
			// The smallType counterpart of the NotAll type lookup, with the same split between the
			// two service methods.
			return sys_Hot_ProductInfoService.GetSys_Hot_ProductInfoBySys_Product_SmallTypeInfoNotAll(smallType);
		}
		/// <summary>
		/// GetSys_Hot_ProductInfoByIsNew方法
		/// </summary>
		/// <returns>IList<Sys_Hot_ProductInfo></returns>
		public static IList<Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoByIsNew() 
		{
			
			// Takes no argument, so the selection condition is fixed inside the service. By
			// contrast, GetSys_Hot_ProductInfoByIsAuditing lets the caller choose the flag value.
			return sys_Hot_ProductInfoService.GetSys_Hot_ProductInfoByIsNew();
		}
		/// <summary>
		/// GetSys_Hot_ProductInfoByIsHot方法
		/// </summary>
		/// <returns>IList<Sys_Hot_ProductInfo></returns>
		public static IList<Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoByIsHot() 
		{
			
			// Parameterless like GetSys_Hot_ProductInfoByIsNew. The service decides which isHot
			// value counts.
			return sys_Hot_ProductInfoService.GetSys_Hot_ProductInfoByIsHot();
		}
		/// <summary>
		/// GetSys_Hot_ProductInfoWhereNotHotAndNew方法
		/// </summary>
		/// <returns>IList<Sys_Hot_ProductInfo></returns>
		public static IList<Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoWhereNotHotAndNew() 
		{
			
			// Also parameterless. The combined condition over isHot and isNew lives in the
			// service, so changing it here is not possible.
			return sys_Hot_ProductInfoService.GetSys_Hot_ProductInfoWhereNotHotAndNew();
		}
    }
}
