/*
 * Offers static operations on Bxgs_MessageReplayInfo records, which carry an int bxgs_message key
 * alongside their own id. Besides the usual add, update, delete by id, single lookup, full list,
 * paging and sorted lists, reply records can be listed or deleted by that bxgs_message key. Every
 * public method forwards its arguments unchanged to one IDAL.IBxgs_MessageReplayInfoService and
 * returns that service's result. The factory and the service are both created once during static
 * initialization and shared by all callers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using Model;
using Factory;

namespace BLL
{
	public class Bxgs_MessageReplayInfoManager 
	{
		#region 变量定义
		/// <summary>
		/// Must stay declared before the service field, because static initializers run top to
		/// bottom and the next line reads this value.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Created once when the class is first touched; an exception from the factory here becomes
		/// a TypeInitializationException on this and every later use of the class.
		/// </summary>
		private static IDAL.IBxgs_MessageReplayInfoService bxgs_MessageReplayInfoService = factory.CreateBxgs_MessageReplayInfoService();
		#endregion

		#region Add

		/// <summary>
		/// 增加一条Bxgs_MessageReplayInfo记录,返回添加的记录
		/// </summary>
		public static Model.Bxgs_MessageReplayInfo AddBxgs_MessageReplayInfo(Model.Bxgs_MessageReplayInfo bxgs_MessageReplayInfo)
		{
			return bxgs_MessageReplayInfoService.AddBxgs_MessageReplayInfo(bxgs_MessageReplayInfo);
		}

		/// <summary>
		/// 增加一条Bxgs_MessageReplayInfo记录,返回添加的记录
		/// </summary>
		public static Model.Bxgs_MessageReplayInfo AddBxgs_MessageReplayInfo(string replayContent, DateTime replayTime, int bxgs_message)
		{
			// replayTime is passed exactly as the caller gives it; no current time is filled in or
			// adjusted here. bxgs_message is the int key that the ByBxgs_MessageInfo methods below
			// also take.
			return bxgs_MessageReplayInfoService.AddBxgs_MessageReplayInfo(replayContent, replayTime, bxgs_message);
		}

		#endregion

		#region Update
		/// <summary>
		/// 更新一条Bxgs_MessageReplayInfo记录，返回更新的条数
		/// </summary>
		public static int UpdateBxgs_MessageReplayInfo(Model.Bxgs_MessageReplayInfo bxgs_MessageReplayInfo)
		{
			return bxgs_MessageReplayInfoService.UpdateBxgs_MessageReplayInfo(bxgs_MessageReplayInfo);
		}

		/// <summary>
		/// 更新一条Bxgs_MessageReplayInfo记录，返回更新的条数
		/// </summary>
		public static int UpdateBxgs_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int bxgs_message)
		{
			// The id comes first and picks the record; the other values follow in the same order
			// as in the add overload.
			return bxgs_MessageReplayInfoService.UpdateBxgs_MessageReplayInfo(id, replayContent, replayTime, bxgs_message);
		}

		#endregion

		#region Delete
		/// <summary>
		/// 删除一条Bxgs_MessageReplayInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteBxgs_MessageReplayInfoById(int id)
		{
			return bxgs_MessageReplayInfoService.DeleteBxgs_MessageReplayInfoById(id);
		}

		/// <summary>
		/// 删除一条Bxgs_MessageReplayInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteBxgs_MessageReplayInfoByBxgs_MessageInfo(int bxgs_message)
		{
			// Takes the same bxgs_message value as GetBxgs_MessageReplayInfoByBxgs_MessageInfo
			// rather than a reply id, so one call can reach many rows; the result is the service's
			// count.
			return bxgs_MessageReplayInfoService.DeleteBxgs_MessageReplayInfoByBxgs_MessageInfo(bxgs_message);
		}

		#endregion

		#region GetModel
		/// <summary>
		/// 得到一条Bxgs_MessageReplayInfo记录
		/// </summary>
		public static Model.Bxgs_MessageReplayInfo GetBxgs_MessageReplayInfoById(int id)
		{
			return bxgs_MessageReplayInfoService.GetBxgs_MessageReplayInfoById(id);
		}

		/// <summary>
		/// 得到Bxgs_MessageReplayInfo记录列表
		/// </summary>
		public static IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfoByBxgs_MessageInfo(int bxgs_message)
		{
			// Returns a list instead of a single model, because any number of replies can share
			// one bxgs_message value.
			return bxgs_MessageReplayInfoService.GetBxgs_MessageReplayInfoByBxgs_MessageInfo(bxgs_message);
		}

		#endregion

		#region GetList
		/// <summary>
		/// 获取Bxgs_MessageReplayInfo记录列表
		/// </summary>
		public static IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfos()
		{
			return bxgs_MessageReplayInfoService.GetBxgs_MessageReplayInfos();
		}
		#endregion

		#region GetPage
		/// <summary>
		/// 获取Bxgs_MessageReplayInfo分页记录
		/// </summary>
		public static IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The out count is set by the service; for example, pageIndex 3 and pageSize 20 reach
			// the service as 3 and 20, with no change or range check here.
			return bxgs_MessageReplayInfoService.GetBxgs_MessageReplayInfoByPages(pageIndex, pageSize, out count);

		}
		#endregion

		#region GetListByCondition
		/// <summary>
		/// 获取Bxgs_MessageReplayInfo条件查询结果记录列表
		/// </summary>
		public static IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfoBySorted(Model.Bxgs_MessageReplayInfoFields bxgs_MessageReplayInfoFields)
		{
			return bxgs_MessageReplayInfoService.GetBxgs_MessageReplayInfoBySorted(bxgs_MessageReplayInfoFields);
		}

		/// <summary>
		/// 获取Bxgs_MessageReplayInfo条件查询按指定顺序排序结果记录列表
		/// </summary>
		public static IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfoBySortedAndOrder(Model.Bxgs_MessageReplayInfoFields bxgs_MessageReplayInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// This overload differs from the one above only in passing SortOrderEnum, so the
			// service decides the direction from it.
			return bxgs_MessageReplayInfoService.GetBxgs_MessageReplayInfoBySortedAndOrder(bxgs_MessageReplayInfoFields, sortOrderEnum);
		}
		#endregion
	}
}
