/*
 * Makes Sys_Product_TypeInfo records, added from a single typeName, available through static add,
 * update, delete, get, list, paging and sorting calls. Each call goes straight to one
 * ISys_Product_TypeInfoService that the common factory creates during type initialization. Records
 * are addressed only by primary key.
 */
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
	///<summary>
	///sys_Product_TypeInfo管理类。
	///</summary>
	public class Sys_Product_TypeInfoManager
	{
		#region sys_Product_TypeInfo建议的基本方法

		///<summary>
		///增加一个Sys_Product_TypeInfo实例。
		///</summary>
		public static Sys_Product_TypeInfo AddSys_Product_TypeInfo(Sys_Product_TypeInfo sys_Product_TypeInfo)
		{
			return sys_Product_TypeInfoService.AddSys_Product_TypeInfo(sys_Product_TypeInfo);
		}

		///<summary>
		///增加一个Sys_Product_TypeInfo实例。
		///</summary>
		public static Sys_Product_TypeInfo AddSys_Product_TypeInfo(string typeName)
		{
			// typeName is the only value supplied; an empty or null name is passed on as is, since
			// nothing is checked here.
			return sys_Product_TypeInfoService.AddSys_Product_TypeInfo(typeName);
		}


		///<summary>
		///更改Sys_Product_TypeInfo实例。
		///</summary>
		public static int UpdateSys_Product_TypeInfo(Sys_Product_TypeInfo sys_Product_TypeInfo)
		{
			return sys_Product_TypeInfoService.UpdateSys_Product_TypeInfo(sys_Product_TypeInfo);
		}

		///<summary>
		///更改Sys_Product_TypeInfo实例。
		///</summary>
		public static int UpdateSys_Product_TypeInfo(int id,string typeName)
		{
			// id selects the record whose typeName is replaced, and the int result comes from the
			// service.
			return sys_Product_TypeInfoService.UpdateSys_Product_TypeInfo(id,typeName);
		}


		///<summary>
		///根据Sys_Product_TypeInfo的主键删除Sys_Product_TypeInfo实例。
		///</summary>
		public static int DeleteSys_Product_TypeInfoById(int id)
		{
			return sys_Product_TypeInfoService.DeleteSys_Product_TypeInfoById(id);
		}

		///<summary>
		///根据Sys_Product_TypeInfo的主键获取Sys_Product_TypeInfo实例。
		///</summary>
		public static Sys_Product_TypeInfo GetSys_Product_TypeInfoById(int id)
		{
			return sys_Product_TypeInfoService.GetSys_Product_TypeInfoById(id);
		}

		///<summary>
		///获取Sys_Product_TypeInfo实例列表。
		///</summary>
		public static IList<Sys_Product_TypeInfo> GetSys_Product_TypeInfos()
		{
			return sys_Product_TypeInfoService.GetSys_Product_TypeInfos();
		}

		#endregion sys_Product_TypeInfo建议的基本方法

		#region 支持分页的方法

		///<summary>
		///获取Sys_Product_TypeInfo实例列表。
		///</summary>
		public static IList<Sys_Product_TypeInfo> GetSys_Product_TypeInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// The service fills in count through the out parameter, and it is returned unchanged.
			return sys_Product_TypeInfoService.GetSys_Product_TypeInfoByPages(pageIndex,pageSize,out count);
		}

		#endregion 支持分页的方法

		#region 支持排序的方法

		///<summary>
		///获取Sys_Product_TypeInfo实例列表。
		///</summary>
		public static IList<Sys_Product_TypeInfo> GetSys_Product_TypeInfoBySorted(Sys_Product_TypeInfoFields sys_Product_TypeInfoFields)
		{
			return sys_Product_TypeInfoService.GetSys_Product_TypeInfoBySorted(sys_Product_TypeInfoFields);
		}

		///<summary>
		///获取Sys_Product_TypeInfo实例列表。
		///</summary>
		public static IList<Sys_Product_TypeInfo> GetSys_Product_TypeInfoBySortedAndOrder(Sys_Product_TypeInfoFields sys_Product_TypeInfoFields, SortOrderEnum sortOrderEnum)
		{
			// Forwards both the field to sort by and the direction, unlike the single-argument
			// sorted variant above.
			return sys_Product_TypeInfoService.GetSys_Product_TypeInfoBySortedAndOrder(sys_Product_TypeInfoFields, sortOrderEnum);
		}

		#endregion
		
		#region 静态构造函数和构造函数

		/// <summary>
		/// Declared ahead of the service field because static initializers execute in order and the
		/// next line reads this one.
		/// </summary>
		static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Created once and kept readonly; a failure here makes every later use of the class throw
		/// TypeInitializationException.
		/// </summary>
		static readonly ISys_Product_TypeInfoService sys_Product_TypeInfoService = factory.CreateSys_Product_TypeInfoService();

		#endregion 
	}
}
