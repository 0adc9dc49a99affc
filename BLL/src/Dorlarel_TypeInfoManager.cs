/*
 * Manages the return-trip type list (Dorlarel_TypeInfo) through static calls that forward to one
 * data-access service. The service is created by the factory the first time the class is used. A
 * record here carries only a type name besides its id, so the add and update overloads are short.
 * Every method relays its arguments and returns the service's answer directly, leaving validation
 * and error handling to that service.
 */
using System.Collections.Generic;
using IDAL;
using Factory;
using Model;
namespace BLL
{
	public class Dorlarel_TypeInfoManager
	{
		/// <summary>
		/// Initialized first on purpose: the next field's initializer calls this factory, and C#
		/// initializes static fields in textual order.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// The one service instance is shared by all callers. If this initializer throws, the class
		/// cannot be used again in the process.
		/// </summary>
		private static IDorlarel_TypeInfoService dorlarel_TypeInfoService = factory.CreateDorlarel_TypeInfoService();
        /// <summary>
        /// 添加Hyrc_TypeInfo实体对象
        /// </summary>
        /// <param name="dorlarel_TypeInfo">Dorlarel_TypeInfo实体</param>
        /// <returns>生成的Hyrc_TypeInfo实体</returns>
        public static Dorlarel_TypeInfo AddDorlarel_TypeInfo(Dorlarel_TypeInfo dorlarel_TypeInfo)
		{
			// The caller's entity goes to the service as is, and the service's return value comes
			// back unchanged.
			return dorlarel_TypeInfoService.AddDorlarel_TypeInfo(dorlarel_TypeInfo);
		}
		
		#region 添加Hyrc_TypeInfo实体对象
        /// <summary>
        /// 添加Hyrc_TypeInfo实体对象
        /// </summary>
		/// <param name="typeName">类型名称</param>
        /// <returns>生成的Hyrc_TypeInfo实体</returns>
        public static Dorlarel_TypeInfo AddDorlarel_TypeInfo(string typeName)
		{
			// Only typeName is supplied, so the id on the returned entity comes from the service.
			return dorlarel_TypeInfoService.AddDorlarel_TypeInfo(typeName);
		}
		#endregion

        /// <summary>
        /// 更新Hyrc_TypeInfo实体对象
        /// </summary>
        /// <param name="dorlarel_TypeInfo">Dorlarel_TypeInfo实体</param>
        /// <returns>影响的行数</returns>
        public static int UpdateDorlarel_TypeInfo(Dorlarel_TypeInfo dorlarel_TypeInfo)
		{
			return dorlarel_TypeInfoService.UpdateDorlarel_TypeInfo(dorlarel_TypeInfo);
		}
		
		#region 更新Hyrc_TypeInfo实体对象
        /// <summary>
        /// 更新Hyrc_TypeInfo实体对象
        /// </summary>
		/// <param name="id">物运：回空类型主键Id</param>
		/// <param name="typeName">类型名称</param>
        /// <returns>影响的行数</returns>
        public static int UpdateDorlarel_TypeInfo(int id, string typeName)
		{
			// Replaces the name for the given id through the service. The return value is the
			// affected-row count.
			return dorlarel_TypeInfoService.UpdateDorlarel_TypeInfo(id, typeName);
		}
		#endregion

		#region 删除Hyrc_TypeInfo
        /// <summary>
        /// 删除Hyrc_TypeInfo表符合条件的行
        /// </summary>
		/// <param name="id">物运：回空类型主键Id</param>
        /// <returns>影响的行数</returns>
        public static int DeleteDorlarel_TypeInfoById(int id)
		{
			// Removes one row by key. The result is whatever count the service reports.
			return dorlarel_TypeInfoService.DeleteDorlarel_TypeInfoById(id);
		}

		#endregion
		
		#region 查询Hyrc_TypeInfo实体对象
        /// <summary>
        /// 根据主键返回Hyrc_TypeInfo实体
        /// </summary>
		/// <param name="id">物运：回空类型主键Id</param>
        /// <returns>生成的Hyrc_TypeInfo实体</returns>
        public static Dorlarel_TypeInfo GetDorlarel_TypeInfoById(int id)
		{
			// The service's answer, including any null, is returned without inspection.
			return dorlarel_TypeInfoService.GetDorlarel_TypeInfoById(id);
		}
		#endregion

		#region 获取所有的Hyrc_TypeInfo实体对象
        /// <summary>
        /// 获取所有的Hyrc_TypeInfo实体对象
        /// </summary>
        /// <returns>Dorlarel_TypeInfo实体集合</returns>
        public static IList<Dorlarel_TypeInfo> GetDorlarel_TypeInfos()
		{
			return dorlarel_TypeInfoService.GetDorlarel_TypeInfos();
		}
		#endregion

		#region 从Hyrc_TypeInfo表中分页读取数据
        /// <summary>
        /// 从Hyrc_TypeInfo表中分页读取数据
        /// </summary>
        /// <param name="pageSize">每页最大记录数</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="count">总记录数</param>
        /// <returns>Dorlarel_TypeInfo实体集合</returns>
        public static IList<Dorlarel_TypeInfo> GetDorlarel_TypeInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// Paging is done by the service, which also sets the out total count.
			return dorlarel_TypeInfoService.GetDorlarel_TypeInfoByPages(pageIndex, pageSize, out count);
		}
		#endregion

		#region 按“排序字段”取得Hyrc_TypeInfo
        /// <summary>
        /// 按“排序字段”取得Hyrc_TypeInfo表里所有的数据
        /// </summary>
		/// <param name="dorlarel_TypeInfoFields">排序字段</param>
        /// <returns>Dorlarel_TypeInfo实体集合</returns>
		public static IList<Dorlarel_TypeInfo> GetDorlarel_TypeInfoBySorted(Dorlarel_TypeInfoFields dorlarel_TypeInfoFields)
		{
			// Ordering is decided by the field enum value that is forwarded.
			return dorlarel_TypeInfoService.GetDorlarel_TypeInfoBySorted(dorlarel_TypeInfoFields);
		}

		#endregion

		#region  按“排序方式”取得Hyrc_TypeInfo表里所有的数据
        /// <summary>
        /// 按“排序方式”取得Hyrc_TypeInfo表里所有的数据
        /// </summary>
		/// <param name="dorlarel_TypeInfoFields">排序字段</param>
		/// <param name="sortOrderEnum">排序方式</param>
        /// <returns>Dorlarel_TypeInfo实体集合</returns>
        public static IList<Dorlarel_TypeInfo> GetDorlarel_TypeInfoBySortedAndOrder(Dorlarel_TypeInfoFields dorlarel_TypeInfoFields, SortOrderEnum sortOrderEnum)
		{
			// The field and the order are both relayed unchanged to the service.
			return dorlarel_TypeInfoService.GetDorlarel_TypeInfoBySortedAndOrder(dorlarel_TypeInfoFields, sortOrderEnum);
		}
		#endregion
	}
}
