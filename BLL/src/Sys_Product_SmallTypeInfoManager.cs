/*
 * Provides static operations on Sys_Product_SmallTypeInfo records, each holding an int type key
 * and a name string. Callers can add and update records, delete or list them by id or by type,
 * fetch all, page through them, or get sorted lists. Every method passes its arguments unchanged
 * to one IDAL.ISys_Product_SmallTypeInfoService and returns the result, with no checks done here.
 * The factory and the service are held in static fields that are set once and shared by all
 * callers.
 */
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using Model;
using Factory;

namespace BLL
{
	public class Sys_Product_SmallTypeInfoManager 
	{
		#region 变量定义
		/// <summary>
		/// Declared before the service field on purpose: static initializers run top to bottom, and
		/// the next initializer calls this factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Created once on first use; if the factory throws, the class is left unusable and each
		/// call throws TypeInitializationException.
		/// </summary>
		private static IDAL.ISys_Product_SmallTypeInfoService sys_Product_SmallTypeInfoService = factory.CreateSys_Product_SmallTypeInfoService();
		#endregion

		#region Add

		/// <summary>
		/// 增加一条Sys_Product_SmallTypeInfo记录,返回添加的记录
		/// </summary>
		public static Model.Sys_Product_SmallTypeInfo AddSys_Product_SmallTypeInfo(Model.Sys_Product_SmallTypeInfo sys_Product_SmallTypeInfo)
		{
			return sys_Product_SmallTypeInfoService.AddSys_Product_SmallTypeInfo(sys_Product_SmallTypeInfo);
		}

		/// <summary>
		/// 增加一条Sys_Product_SmallTypeInfo记录,返回添加的记录
		/// </summary>
		public static Model.Sys_Product_SmallTypeInfo AddSys_Product_SmallTypeInfo(int type, string smallTypeName)
		{
			// Here type is an int key, not a System.Type; it is the same value that the
			// BySys_Product_TypeInfo methods below take.
			return sys_Product_SmallTypeInfoService.AddSys_Product_SmallTypeInfo(type, smallTypeName);
		}

		#endregion

		#region Update
		/// <summary>
		/// 更新一条Sys_Product_SmallTypeInfo记录，返回更新的条数
		/// </summary>
		public static int UpdateSys_Product_SmallTypeInfo(Model.Sys_Product_SmallTypeInfo sys_Product_SmallTypeInfo)
		{
			return sys_Product_SmallTypeInfoService.UpdateSys_Product_SmallTypeInfo(sys_Product_SmallTypeInfo);
		}

		/// <summary>
		/// 更新一条Sys_Product_SmallTypeInfo记录，返回更新的条数
		/// </summary>
		public static int UpdateSys_Product_SmallTypeInfo(int id, int type, string smallTypeName)
		{
			// The argument order is id, type, smallTypeName, so the two ints come first and can be
			// swapped without a compile error.
			return sys_Product_SmallTypeInfoService.UpdateSys_Product_SmallTypeInfo(id, type, smallTypeName);
		}

		#endregion

		#region Delete
		/// <summary>
		/// 删除一条Sys_Product_SmallTypeInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteSys_Product_SmallTypeInfoById(int id)
		{
			return sys_Product_SmallTypeInfoService.DeleteSys_Product_SmallTypeInfoById(id);
		}

		/// <summary>
		/// 删除一条Sys_Product_SmallTypeInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteSys_Product_SmallTypeInfoBySys_Product_TypeInfo(int type)
		{
			// Takes the type key rather than a record id, so one call can reach every small type
			// under that key; the service's count is returned.
			return sys_Product_SmallTypeInfoService.DeleteSys_Product_SmallTypeInfoBySys_Product_TypeInfo(type);
		}

		#endregion

		#region GetModel
		/// <summary>
		/// 得到一条Sys_Product_SmallTypeInfo记录
		/// </summary>
		public static Model.Sys_Product_SmallTypeInfo GetSys_Product_SmallTypeInfoById(int id)
		{
			return sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoById(id);
		}

		/// <summary>
		/// 得到Sys_Product_SmallTypeInfo记录列表
		/// </summary>
		public static IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfoBySys_Product_TypeInfo(int type)
		{
			// Returns all records whose type key matches; an empty list or null is whatever the
			// service hands back.
			return sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoBySys_Product_TypeInfo(type);
		}

		#endregion

		#region GetList
		/// <summary>
		/// 获取Sys_Product_SmallTypeInfo记录列表
		/// </summary>
		public static IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfos()
		{
			return sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfos();
		}
		#endregion

		#region GetPage
		/// <summary>
		/// 获取Sys_Product_SmallTypeInfo分页记录
		/// </summary>
		public static IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The out count comes from the service; pageIndex and pageSize reach it unchanged.
			return sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoByPages(pageIndex, pageSize, out count);

		}
		#endregion

		#region GetListByCondition
		/// <summary>
		/// 获取Sys_Product_SmallTypeInfo条件查询结果记录列表
		/// </summary>
		public static IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfoBySorted(Model.Sys_Product_SmallTypeInfoFields sys_Product_SmallTypeInfoFields)
		{
			// Sorts by the chosen Sys_Product_SmallTypeInfoFields value and leaves the direction
			// to the service.
			return sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoBySorted(sys_Product_SmallTypeInfoFields);
		}

		/// <summary>
		/// 获取Sys_Product_SmallTypeInfo条件查询按指定顺序排序结果记录列表
		/// </summary>
		public static IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfoBySortedAndOrder(Model.Sys_Product_SmallTypeInfoFields sys_Product_SmallTypeInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// Also passes a SortOrderEnum so the caller picks the direction.
			return sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoBySortedAndOrder(sys_Product_SmallTypeInfoFields, sortOrderEnum);
		}
		#endregion
	}
}
