/*
 * Routes consultation records (Cfjg_ConsultInfo) through static pass-through methods to a
 * data-access service. The service is obtained once from a factory when the class is first used.
 * Besides the usual add, update, delete and query by id, the class can also read or delete every
 * record tied to one cfjg integer key. No method checks its arguments or handles exceptions, so
 * empty strings, default dates and unknown keys reach the service unchanged.
 */
using System;
using System.Collections.Generic;
using IDAL;
using Factory;
using Model;
namespace BLL
{
	public class Cfjg_ConsultInfoManager
	{
		/// <summary>
		/// This must be initialized before the service field below it, because that field's
		/// initializer calls factory. C# runs static initializers in the order they appear.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// This field is shared by all callers and threads. If the factory call fails, every later
		/// use of this class throws TypeInitializationException.
		/// </summary>
		private static ICfjg_ConsultInfoService cfjg_ConsultInfoService = factory.CreateCfjg_ConsultInfoService();
        /// <summary>
        /// 添加Cfjg_ConsultInfo实体对象
        /// </summary>
        /// <param name="cfjg_ConsultInfo">Cfjg_ConsultInfo实体</param>
        /// <returns>生成的Cfjg_ConsultInfo实体</returns>
        public static Cfjg_ConsultInfo AddCfjg_ConsultInfo(Cfjg_ConsultInfo cfjg_ConsultInfo)
		{
			return cfjg_ConsultInfoService.AddCfjg_ConsultInfo(cfjg_ConsultInfo);
		}
		
		#region 添加Cfjg_ConsultInfo实体对象
        /// <summary>
        /// 添加Cfjg_ConsultInfo实体对象
        /// </summary>
		/// <param name="name">姓名</param>
		/// <param name="linkTel">联系电话</param>
		/// <param name="address">联系地址</param>
		/// <param name="content">情况描述</param>
		/// <param name="registTime">咨询时间</param>
        /// <param name="cfjg">采集机构</param>
        /// <returns>生成的Cfjg_ConsultInfo实体</returns>
        public static Cfjg_ConsultInfo AddCfjg_ConsultInfo(string name, string linkTel, string address, string content, DateTime registTime, int cfjg)
		{
			// registTime is a DateTime, so an unset value reaches the service as DateTime.MinValue
			// rather than null. cfjg is forwarded as a plain integer without any lookup.
			return cfjg_ConsultInfoService.AddCfjg_ConsultInfo(name, linkTel, address, content, registTime, cfjg);
		}
		#endregion

        /// <summary>
        /// 更新Cfjg_ConsultInfo实体对象
        /// </summary>
        /// <param name="cfjg_ConsultInfo">Cfjg_ConsultInfo实体</param>
        /// <returns>影响的行数</returns>
        public static int UpdateCfjg_ConsultInfo(Cfjg_ConsultInfo cfjg_ConsultInfo)
		{
			return cfjg_ConsultInfoService.UpdateCfjg_ConsultInfo(cfjg_ConsultInfo);
		}
		
		#region 更新Cfjg_ConsultInfo实体对象
        /// <summary>
        /// 更新Cfjg_ConsultInfo实体对象
        /// </summary>
		/// <param name="id">咨询信息管理</param>
		/// <param name="name">姓名</param>
		/// <param name="linkTel">联系电话</param>
		/// <param name="address">联系地址</param>
		/// <param name="content">情况描述</param>
		/// <param name="registTime">咨询时间</param>
        /// <param name="cfjg">采集机构</param>
        /// <returns>影响的行数</returns>
        public static int UpdateCfjg_ConsultInfo(int id, string name, string linkTel, string address, string content, DateTime registTime, int cfjg)
		{
			// Every column value is supplied by the caller and forwarded in the same order. The
			// returned number is the service's affected-row count.
			return cfjg_ConsultInfoService.UpdateCfjg_ConsultInfo(id, name, linkTel, address, content, registTime, cfjg);
		}
		#endregion

		#region 删除Cfjg_ConsultInfo
        /// <summary>
        /// 删除Cfjg_ConsultInfo表符合条件的行
        /// </summary>
		/// <param name="id">咨询信息管理</param>
        /// <returns>影响的行数</returns>
        public static int DeleteCfjg_ConsultInfoById(int id)
		{
			// Removes by primary key only. Consultation records under other keys are untouched.
			return cfjg_ConsultInfoService.DeleteCfjg_ConsultInfoById(id);
		}

		#region 删除指定Cfjg_UserInfo的Cfjg_ConsultInfo
        /// <summary>
        /// 删除指定Cfjg_UserInfo的Cfjg_ConsultInfo
        /// </summary>
        /// <param name="cfjg">采集机构</param>
		/// <returns>影响的行数</returns>
        public static int DeleteCfjg_ConsultInfoByCfjgUserInfo(int cfjg)
		{
			// Targets every record for the given cfjg key rather than one row, so the returned
			// count can be higher than one, or 0 when nothing matches.
			return cfjg_ConsultInfoService.DeleteCfjg_ConsultInfoByCfjgUserInfo(cfjg);
		}
		#endregion
		#endregion
		
		#region 查询Cfjg_ConsultInfo实体对象
        /// <summary>
        /// 根据主键返回Cfjg_ConsultInfo实体
        /// </summary>
		/// <param name="id">咨询信息管理</param>
        /// <returns>生成的Cfjg_ConsultInfo实体</returns>
        public static Cfjg_ConsultInfo GetCfjg_ConsultInfoById(int id)
		{
			// The service's result, including null if that is what it returns, is passed through
			// without a check.
			return cfjg_ConsultInfoService.GetCfjg_ConsultInfoById(id);
		}
		#endregion

		#region 获取指定Cfjg_UserInfo的Cfjg_ConsultInfo
        /// <summary>
        /// 获取指定Cfjg_UserInfo的Cfjg_ConsultInfo
        /// </summary>
        /// <param name="cfjg">采集机构</param>
        /// <returns>Cfjg_ConsultInfo实体集合</returns>
        public static IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfoByCfjgUserInfo(int cfjg)
		{
			// Returns the service's list for one cfjg key. Pair it with the delete above to see
			// which rows that delete would touch.
			return cfjg_ConsultInfoService.GetCfjg_ConsultInfoByCfjgUserInfo(cfjg);
		}
		#endregion
		#region 获取所有的Cfjg_ConsultInfo实体对象
        /// <summary>
        /// 获取所有的Cfjg_ConsultInfo实体对象
        /// </summary>
        /// <returns>Cfjg_ConsultInfo实体集合</returns>
        public static IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfos()
		{
			return cfjg_ConsultInfoService.GetCfjg_ConsultInfos();
		}
		#endregion

		#region 从Cfjg_ConsultInfo表中分页读取数据
        /// <summary>
        /// 从Cfjg_ConsultInfo表中分页读取数据
        /// </summary>
        /// <param name="pageSize">每页最大记录数</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="count">总记录数</param>
        /// <returns>Cfjg_ConsultInfo实体集合</returns>
        public static IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The out count is filled in by the service. pageIndex and pageSize are forwarded in
			// that order.
			return cfjg_ConsultInfoService.GetCfjg_ConsultInfoByPages(pageIndex, pageSize, out count);
		}
		#endregion

		#region 按“排序字段”取得Cfjg_ConsultInfo
        /// <summary>
        /// 按“排序字段”取得Cfjg_ConsultInfo表里所有的数据
        /// </summary>
		/// <param name="cfjg_ConsultInfoFields">排序字段</param>
        /// <returns>Cfjg_ConsultInfo实体集合</returns>
		public static IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfoBySorted(Cfjg_ConsultInfoFields cfjg_ConsultInfoFields)
		{
			return cfjg_ConsultInfoService.GetCfjg_ConsultInfoBySorted(cfjg_ConsultInfoFields);
		}

		#endregion

		#region  按“排序方式”取得Cfjg_ConsultInfo表里所有的数据
        /// <summary>
        /// 按“排序方式”取得Cfjg_ConsultInfo表里所有的数据
        /// </summary>
		/// <param name="cfjg_ConsultInfoFields">排序字段</param>
		/// <param name="sortOrderEnum">排序方式</param>
        /// <returns>Cfjg_ConsultInfo实体集合</returns>
        public static IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfoBySortedAndOrder(Cfjg_ConsultInfoFields cfjg_ConsultInfoFields, SortOrderEnum sortOrderEnum)
		{
			// Sorting is entirely the service's job. This layer only relays the field and the
			// order.
			return cfjg_ConsultInfoService.GetCfjg_ConsultInfoBySortedAndOrder(cfjg_ConsultInfoFields, sortOrderEnum);
		}
		#endregion
	}
}
