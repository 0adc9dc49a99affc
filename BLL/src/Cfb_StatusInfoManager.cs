/*
 * Gives callers static access to status-type records (Cfb_StatusInfo). Each method passes its
 * arguments unchanged to one data-access service and returns that service's result. The service
 * comes from a factory that is built the first time the class is touched. Both are held in static
 * fields that every caller shares for the life of the process. Nothing here validates input,
 * catches exceptions or keeps other state, so null entities, unknown ids and data-access errors
 * are left entirely to the service.
 */
using System.Collections.Generic;
using IDAL;
using Factory;
using Model;
namespace BLL
{
	public class Cfb_StatusInfoManager
	{
		/// <summary>
		/// C# runs static field initializers in textual order, so this line must stay above the
		/// service field. If it were moved below, factory would still be null when the service is
		/// created, and the class would fail to initialize.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// A single service instance is created on first use of the class and serves every call
		/// below, from every thread. If creating it throws, the type stays unusable, and every
		/// later access throws TypeInitializationException.
		/// </summary>
		private static ICfb_StatusInfoService cfb_StatusInfoService = factory.CreateCfb_StatusInfoService();
        /// <summary>
        /// 添加Cfb_StatusInfo实体对象
        /// </summary>
        /// <param name="cfb_StatusInfo">Cfb_StatusInfo实体</param>
        /// <returns>生成的Cfb_StatusInfo实体</returns>
        public static Cfb_StatusInfo AddCfb_StatusInfo(Cfb_StatusInfo cfb_StatusInfo)
		{
			// The caller's entity is forwarded as given. Whatever the service returns, the same
			// object or another one, is handed back unchanged.
			return cfb_StatusInfoService.AddCfb_StatusInfo(cfb_StatusInfo);
		}
		
		#region 添加Cfb_StatusInfo实体对象
        /// <summary>
        /// 添加Cfb_StatusInfo实体对象
        /// </summary>
		/// <param name="statusName">状态名称</param>
        /// <returns>生成的Cfb_StatusInfo实体</returns>
        public static Cfb_StatusInfo AddCfb_StatusInfo(string statusName)
		{
			// Only the name is supplied here. Any key or other values on the returned entity are
			// filled in by the service.
			return cfb_StatusInfoService.AddCfb_StatusInfo(statusName);
		}
		#endregion

        /// <summary>
        /// 更新Cfb_StatusInfo实体对象
        /// </summary>
        /// <param name="cfb_StatusInfo">Cfb_StatusInfo实体</param>
        /// <returns>影响的行数</returns>
        public static int UpdateCfb_StatusInfo(Cfb_StatusInfo cfb_StatusInfo)
		{
			return cfb_StatusInfoService.UpdateCfb_StatusInfo(cfb_StatusInfo);
		}
		
		#region 更新Cfb_StatusInfo实体对象
        /// <summary>
        /// 更新Cfb_StatusInfo实体对象
        /// </summary>
		/// <param name="id">状态种类信息主键Id</param>
		/// <param name="statusName">状态名称</param>
        /// <returns>影响的行数</returns>
        public static int UpdateCfb_StatusInfo(int id, string statusName)
		{
			// The affected-row count comes straight from the service. A result of 0 is not turned
			// into an error at this layer.
			return cfb_StatusInfoService.UpdateCfb_StatusInfo(id, statusName);
		}
		#endregion

		#region 删除Cfb_StatusInfo
        /// <summary>
        /// 删除Cfb_StatusInfo表符合条件的行
        /// </summary>
		/// <param name="id">状态种类信息主键Id</param>
        /// <returns>影响的行数</returns>
        public static int DeleteCfb_StatusInfoById(int id)
		{
			return cfb_StatusInfoService.DeleteCfb_StatusInfoById(id);
		}

		#endregion
		
		#region 查询Cfb_StatusInfo实体对象
        /// <summary>
        /// 根据主键返回Cfb_StatusInfo实体
        /// </summary>
		/// <param name="id">状态种类信息主键Id</param>
        /// <returns>生成的Cfb_StatusInfo实体</returns>
        public static Cfb_StatusInfo GetCfb_StatusInfoById(int id)
		{
			return cfb_StatusInfoService.GetCfb_StatusInfoById(id);
		}
		#endregion

		#region 获取所有的Cfb_StatusInfo实体对象
        /// <summary>
        /// 获取所有的Cfb_StatusInfo实体对象
        /// </summary>
        /// <returns>Cfb_StatusInfo实体集合</returns>
        public static IList<Cfb_StatusInfo> GetCfb_StatusInfos()
		{
			return cfb_StatusInfoService.GetCfb_StatusInfos();
		}
		#endregion

		#region 从Cfb_StatusInfo表中分页读取数据
        /// <summary>
        /// 从Cfb_StatusInfo表中分页读取数据
        /// </summary>
        /// <param name="pageSize">每页最大记录数</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="count">总记录数</param>
        /// <returns>Cfb_StatusInfo实体集合</returns>
        public static IList<Cfb_StatusInfo> GetCfb_StatusInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// Because count is an out parameter, the call only compiles if it is passed on. Its
			// value is whatever the service assigns. pageIndex comes before pageSize both here and
			// in the service call.
			return cfb_StatusInfoService.GetCfb_StatusInfoByPages(pageIndex, pageSize, out count);
		}
		#endregion

		#region 按“排序字段”取得Cfb_StatusInfo
        /// <summary>
        /// 按“排序字段”取得Cfb_StatusInfo表里所有的数据
        /// </summary>
		/// <param name="cfb_StatusInfoFields">排序字段</param>
        /// <returns>Cfb_StatusInfo实体集合</returns>
		public static IList<Cfb_StatusInfo> GetCfb_StatusInfoBySorted(Cfb_StatusInfoFields cfb_StatusInfoFields)
		{
			return cfb_StatusInfoService.GetCfb_StatusInfoBySorted(cfb_StatusInfoFields);
		}

		#endregion

		#region  按“排序方式”取得Cfb_StatusInfo表里所有的数据
        /// <summary>
        /// 按“排序方式”取得Cfb_StatusInfo表里所有的数据
        /// </summary>
		/// <param name="cfb_StatusInfoFields">排序字段</param>
		/// <param name="sortOrderEnum">排序方式</param>
        /// <returns>Cfb_StatusInfo实体集合</returns>
        public static IList<Cfb_StatusInfo> GetCfb_StatusInfoBySortedAndOrder(Cfb_StatusInfoFields cfb_StatusInfoFields, SortOrderEnum sortOrderEnum)
		{
			// Takes the same field enum as the single-argument sort plus a SortOrderEnum. Both are
			// forwarded as they are.
			return cfb_StatusInfoService.GetCfb_StatusInfoBySortedAndOrder(cfb_StatusInfoFields, sortOrderEnum);
		}
		#endregion
	}
}
