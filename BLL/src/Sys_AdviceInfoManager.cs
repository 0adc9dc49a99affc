/*
 * Handles suggestion entries (Sys_AdviceInfo) through static methods that forward to one
 * data-access service. The service is built by the factory the first time the class is used. A
 * record carries the suggestion text and a DateTime, and the add and update overloads pass both
 * through untouched. As in the other managers, there is no validation, caching or error handling
 * here: the service's results and exceptions reach callers directly.
 */
using System;
using System.Collections.Generic;
using IDAL;
using Factory;
using Model;
namespace BLL
{
	public class Sys_AdviceInfoManager
	{
		/// <summary>
		/// Must precede the service field, since that field's initializer calls factory, and C#
		/// runs static initializers in textual order.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// One instance serves all callers for the life of the process. If it cannot be created,
		/// every later access to this class throws TypeInitializationException.
		/// </summary>
		private static ISys_AdviceInfoService sys_AdviceInfoService = factory.CreateSys_AdviceInfoService();
        /// <summary>
        /// 添加Sys_AdviceInfo实体对象
        /// </summary>
        /// <param name="sys_AdviceInfo">Sys_AdviceInfo实体</param>
        /// <returns>生成的Sys_AdviceInfo实体</returns>
        public static Sys_AdviceInfo AddSys_AdviceInfo(Sys_AdviceInfo sys_AdviceInfo)
		{
			// The entity goes to the service as given, and its returned entity comes back
			// unchanged.
			return sys_AdviceInfoService.AddSys_AdviceInfo(sys_AdviceInfo);
		}
		
		#region 添加Sys_AdviceInfo实体对象
        /// <summary>
        /// 添加Sys_AdviceInfo实体对象
        /// </summary>
		/// <param name="adviceContent">建议内容</param>
		/// <param name="adviceTime">建议时间</param>
        /// <returns>生成的Sys_AdviceInfo实体</returns>
        public static Sys_AdviceInfo AddSys_AdviceInfo(string adviceContent, DateTime adviceTime)
		{
			// adviceTime is a DateTime supplied by the caller. It is not defaulted to the current
			// time here, so an unset value arrives as DateTime.MinValue.
			return sys_AdviceInfoService.AddSys_AdviceInfo(adviceContent, adviceTime);
		}
		#endregion

        /// <summary>
        /// 更新Sys_AdviceInfo实体对象
        /// </summary>
        /// <param name="sys_AdviceInfo">Sys_AdviceInfo实体</param>
        /// <returns>影响的行数</returns>
        public static int UpdateSys_AdviceInfo(Sys_AdviceInfo sys_AdviceInfo)
		{
			return sys_AdviceInfoService.UpdateSys_AdviceInfo(sys_AdviceInfo);
		}
		
		#region 更新Sys_AdviceInfo实体对象
        /// <summary>
        /// 更新Sys_AdviceInfo实体对象
        /// </summary>
		/// <param name="id">系统功能：建议信息管理</param>
		/// <param name="adviceContent">建议内容</param>
		/// <param name="adviceTime">建议时间</param>
        /// <returns>影响的行数</returns>
        public static int UpdateSys_AdviceInfo(int id, string adviceContent, DateTime adviceTime)
		{
			// The id, content and time are all forwarded. The returned number is the service's
			// affected-row count.
			return sys_AdviceInfoService.UpdateSys_AdviceInfo(id, adviceContent, adviceTime);
		}
		#endregion

		#region 删除Sys_AdviceInfo
        /// <summary>
        /// 删除Sys_AdviceInfo表符合条件的行
        /// </summary>
		/// <param name="id">系统功能：建议信息管理</param>
        /// <returns>影响的行数</returns>
        public static int DeleteSys_AdviceInfoById(int id)
		{
			// Deletes by primary key. Whatever count the service reports is returned.
			return sys_AdviceInfoService.DeleteSys_AdviceInfoById(id);
		}

		#endregion
		
		#region 查询Sys_AdviceInfo实体对象
        /// <summary>
        /// 根据主键返回Sys_AdviceInfo实体
        /// </summary>
		/// <param name="id">系统功能：建议信息管理</param>
        /// <returns>生成的Sys_AdviceInfo实体</returns>
        public static Sys_AdviceInfo GetSys_AdviceInfoById(int id)
		{
			// Whatever the service returns for this id, null included, is passed back.
			return sys_AdviceInfoService.GetSys_AdviceInfoById(id);
		}
		#endregion

		#region 获取所有的Sys_AdviceInfo实体对象
        /// <summary>
        /// 获取所有的Sys_AdviceInfo实体对象
        /// </summary>
        /// <returns>Sys_AdviceInfo实体集合</returns>
        public static IList<Sys_AdviceInfo> GetSys_AdviceInfos()
		{
			return sys_AdviceInfoService.GetSys_AdviceInfos();
		}
		#endregion

		#region 从Sys_AdviceInfo表中分页读取数据
        /// <summary>
        /// 从Sys_AdviceInfo表中分页读取数据
        /// </summary>
        /// <param name="pageSize">每页最大记录数</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="count">总记录数</param>
        /// <returns>Sys_AdviceInfo实体集合</returns>
        public static IList<Sys_AdviceInfo> GetSys_AdviceInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The service sets count through the out parameter. pageIndex and pageSize are
			// forwarded in that order.
			return sys_AdviceInfoService.GetSys_AdviceInfoByPages(pageIndex, pageSize, out count);
		}
		#endregion

		#region 按“排序字段”取得Sys_AdviceInfo
        /// <summary>
        /// 按“排序字段”取得Sys_AdviceInfo表里所有的数据
        /// </summary>
		/// <param name="sys_AdviceInfoFields">排序字段</param>
        /// <returns>Sys_AdviceInfo实体集合</returns>
		public static IList<Sys_AdviceInfo> GetSys_AdviceInfoBySorted(Sys_AdviceInfoFields sys_AdviceInfoFields)
		{
			return sys_AdviceInfoService.GetSys_AdviceInfoBySorted(sys_AdviceInfoFields);
		}

		#endregion

		#region  按“排序方式”取得Sys_AdviceInfo表里所有的数据
        /// <summary>
        /// 按“排序方式”取得Sys_AdviceInfo表里所有的数据
        /// </summary>
		/// <param name="sys_AdviceInfoFields">排序字段</param>
		/// <param name="sortOrderEnum">排序方式</param>
        /// <returns>Sys_AdviceInfo实体集合</returns>
        public static IList<Sys_AdviceInfo> GetSys_AdviceInfoBySortedAndOrder(Sys_AdviceInfoFields sys_AdviceInfoFields, SortOrderEnum sortOrderEnum)
		{
			// The sort field and the direction are passed straight to the service, which does the
			// ordering.
			return sys_AdviceInfoService.GetSys_AdviceInfoBySortedAndOrder(sys_AdviceInfoFields, sortOrderEnum);
		}
		#endregion
	}
}
