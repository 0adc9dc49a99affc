/*
 * Exposes car-type records through static methods, each passing its arguments straight to one
 * data-access service and returning the result unchanged. The service is built once, on first use
 * of the class, from the factory that CommonFactory supplies. The factory field sits above the
 * service field because static initializers run in textual order and the service initializer reads
 * it. All callers share that one service instance. Nothing is checked here, so null entities,
 * unknown ids or bad page values reach the service as given, and its exceptions pass through.
 */
using System;
using System.Collections.Generic;

using Factory;
using Model;
namespace BLL
{
	/// <summary>
	/// “车辆类型”数据层服务接口
	/// </summary>
	public class Selrolio_carTypeInfoManager
	{
		/// <summary>
		/// “车辆类型”数据实体服务工厂
		/// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();

		/// <summary>
		/// 数据实体服务
		/// </summary>
        private static IDAL.ISelrolio_carTypeInfoService selrolio_carTypeInfoService = factory.CreateSelrolio_carTypeInfoService();
		
		#region Selrolio_carTypeInfo 持久化方法实现

		/// <summary>
		/// 添加一条新的“车辆类型”数据记录。
		/// </summary>
		/// <param name="selrolio_carTypeInfo">"车辆类型"实体对象</param>
        /// <returns>返回添加成功的"车辆类型"数据实体对象.</returns>
		public static Selrolio_carTypeInfo AddSelrolio_carTypeInfo(Selrolio_carTypeInfo selrolio_carTypeInfo)
		{
            // A literal null argument is ambiguous between this overload and the string one and
            // will not compile without a cast.
            return selrolio_carTypeInfoService.AddSelrolio_carTypeInfo(selrolio_carTypeInfo);
		}

		/// <summary>
		/// 添加一条新的“车辆类型”数据记录。
		/// </summary>
		/// <param name="leixingName">“车型名称”</param>
		/// <returns>返回新添加的"车辆类型"数据实体对象.</returns>
		public static Selrolio_carTypeInfo AddSelrolio_carTypeInfo(System.String leixingName)
		{
            // Only the name is passed, so any other field of the new record is left to the service
            // to set.
            return selrolio_carTypeInfoService.AddSelrolio_carTypeInfo(leixingName);
		}
		/// <summary>
		/// 更新指定编号的“车辆类型”数据记录。
		/// </summary>
		/// <param name="selrolio_carTypeInfo">"车辆类型"实体对象。</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateSelrolio_carTypeInfo(Selrolio_carTypeInfo selrolio_carTypeInfo)
		{
            // The int is the service's affected-row count, passed through, so 0 means no record
            // was changed.
            return selrolio_carTypeInfoService.UpdateSelrolio_carTypeInfo(selrolio_carTypeInfo);
		}

		/// <summary>
		/// 更新指定编号的“车辆类型”数据记录。
		/// </summary>
		/// <param name="id">要修改的"车辆类型"编号。</param>
		/// <param name="leixingName">“车型名称”</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateSelrolio_carTypeInfo(System.Int32 id,System.String leixingName)
		{
            // Keyed by id, with leixingName as the only value written.
            return selrolio_carTypeInfoService.UpdateSelrolio_carTypeInfo(id,leixingName);
		}

		/// <summary>
		/// 删除指定编号的“车辆类型”数据记录。
		/// </summary>
		/// <param name="id">要删除的"车辆类型"编号。</param>
		/// <returns>返回成功删除后的影响行数。</returns>
		public static int DeleteSelrolio_carTypeInfoById(int id)
		{
            return selrolio_carTypeInfoService.DeleteSelrolio_carTypeInfoById(id);
		}
        /// <summary>
		/// 按编号获取指定的“车辆类型”数据实体对象。
		/// </summary>
		/// <param name="id">要获取的"车辆类型"编号。</param>
		/// <returns>指定的"车辆类型"数据实体对象。</returns>
		public static Selrolio_carTypeInfo GetSelrolio_carTypeInfoById(int id)
		{
            // The service decides what an id with no record returns, so check the result before
            // use.
            return selrolio_carTypeInfoService.GetSelrolio_carTypeInfoById(id);
		}


		/// <summary>
		/// 获取“车辆类型”数据集合。
		/// </summary>
		/// <returns>"车辆类型"数据实体对象数据集合。</returns>
		public static IList<Selrolio_carTypeInfo> GetSelrolio_carTypeInfos()
		{
            // Returns the whole unpaged list, whose size grows with the table.
            return selrolio_carTypeInfoService.GetSelrolio_carTypeInfos();
		}

		/// <summary>
		/// 获取指定页码的“车辆类型”数据集合。
		/// </summary>
		/// <param name="pageIndex">要获取的缓存页面的页码</param>
		/// <param name="pageSize">每页包含的记录个数</param>
		/// <param name="count">"车辆类型"总记录个数</param>
		/// <returns>指定页码的"车辆类型"数据集合。</returns>
		public static IList<Selrolio_carTypeInfo> GetSelrolio_carTypeInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // The service must assign count before returning normally because it is an out
            // parameter. It is the total record count, not the page length: 45 records at pageSize
            // 10 give count 45 and five pages.
            return selrolio_carTypeInfoService.GetSelrolio_carTypeInfoByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 按排序字段来获取“车辆类型”数据集合。
		/// </summary>
		/// <param name="selrolio_carTypeInfoFields">"车辆类型"数据实体排序字段</param>
		/// <returns>根据排序字段排序后的"车辆类型"数据实体集.</returns>
		public static IList<Selrolio_carTypeInfo> GetSelrolio_carTypeInfoBySorted(Selrolio_carTypeInfoFields selrolio_carTypeInfoFields)
		{
            // Only the field is chosen here; the next method also lets the caller choose the
            // direction.
            return selrolio_carTypeInfoService.GetSelrolio_carTypeInfoBySorted(selrolio_carTypeInfoFields);
		}

		/// <summary>
		/// 按排序字段和排序方式来获取“车辆类型”数据集合。
		/// </summary>
		/// <param name="selrolio_carTypeInfoFields">"车辆类型"数据实体排序字段</param>
		/// <param name="sortOrderEnum">"车辆类型"数据实体排序方式[升序/降序]</param>
		/// <returns>根据排序字段和排序方式来排序后的"车辆类型"数据实体集.</returns>
		public static IList<Selrolio_carTypeInfo> GetSelrolio_carTypeInfoBySortedAndOrder(Selrolio_carTypeInfoFields selrolio_carTypeInfoFields, SortOrderEnum sortOrderEnum)
		{
            return selrolio_carTypeInfoService.GetSelrolio_carTypeInfoBySortedAndOrder(selrolio_carTypeInfoFields, sortOrderEnum);
		}
		#endregion
	}
}
