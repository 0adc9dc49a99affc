/*
 * Provides static create, update, delete and query calls for Sydania_MessageReplayInfo records by
 * forwarding each call, with its arguments unchanged, to one ISydania_MessageReplayInfoService and
 * returning the service's result as is. Records reference a parent through the int sydania_Message
 * key, which the class uses both to list and to bulk-delete records. The service object is built
 * once from CommonFactory's factory when the static fields initialize and is then reused for every
 * call. The class itself adds no validation or caching.
 */
namespace BLL {
	using System;
	using Factory;
	using System.Collections;
	using System.Collections.Generic;
	using IDAL;
	using Model;

	///<summary>
	///管理Cyhy_MessageReplayInfo实体类.
	///</summary>
	public class Sydania_MessageReplayInfoManager
	{
		///<summary>
		///添加一个Cyhy_MessageReplayInfo实体类
		///</summary>
		///<param name="Sydania_MessageReplayInfo">要添加的Cyhy_MessageReplayInfo实体类</param>
		///<returns>返回添加的Cyhy_MessageReplayInfo实体类</returns>
		public static Sydania_MessageReplayInfo AddSydania_MessageReplayInfo(Sydania_MessageReplayInfo sydania_MessageReplayInfo)
		{
			// The entity goes to the service untouched; no field is checked or filled in here.
			return sydania_MessageReplayInfoService.AddSydania_MessageReplayInfo(sydania_MessageReplayInfo);
		}

		///<summary>
		///添加一个Cyhy_MessageReplayInfo实体类
		///</summary>
		///<param name="replayContent">要添加的Cyhy_MessageReplayInfo实体类的replayContent</param>
		///<param name="replayTime">要添加的Cyhy_MessageReplayInfo实体类的replayTime</param>
		///<param name="sydania_Message">要添加的Cyhy_MessageReplayInfo实体类的cyhy_Message</param>
		///<param name="replayName">要添加的Cyhy_MessageReplayInfo实体类的replayName</param>
		///<returns>返回添加的Cyhy_MessageReplayInfo实体类</returns>
		public static Sydania_MessageReplayInfo AddSydania_MessageReplayInfo(string replayContent, DateTime replayTime, int sydania_Message, string replayName)
		{
			// replayContent and replayName are both strings, so passing them in swapped order
			// compiles; keep content first and name last.
			return sydania_MessageReplayInfoService.AddSydania_MessageReplayInfo(replayContent, replayTime, sydania_Message, replayName);
		}

		///<summary>
		///修改一个Cyhy_MessageReplayInfo实体类
		///</summary>
		///<param name="Sydania_MessageReplayInfo">要修改实体的Cyhy_MessageReplayInfo</param>
		///<returns>返回影响行数</returns>
		public static int UpdateSydania_MessageReplayInfo(Sydania_MessageReplayInfo sydania_MessageReplayInfo)
		{
			return sydania_MessageReplayInfoService.UpdateSydania_MessageReplayInfo(sydania_MessageReplayInfo);
		}

		///<summary>
		///修改一个Cyhy_MessageReplayInfo实体类
		///</summary>
		///<param name="replayContent">要修改的Cyhy_MessageReplayInfo实体类的replayContent</param>
		///<param name="replayTime">要修改的Cyhy_MessageReplayInfo实体类的replayTime</param>
		///<param name="sydania_Message">要修改的Cyhy_MessageReplayInfo实体类的cyhy_Message</param>
		///<param name="replayName">要修改的Cyhy_MessageReplayInfo实体类的replayName</param>
		///<returns>返回影响行数</returns>
		public static int UpdateSydania_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int sydania_Message, string replayName)
		{
			// id chooses the row to update; the remaining values follow the add overload's order.
			return sydania_MessageReplayInfoService.UpdateSydania_MessageReplayInfo(id,replayContent, replayTime, sydania_Message, replayName);
		}

		///<summary>
		///通过Id删除Cyhy_MessageReplayInfo实体类
		///</summary>
		///<param name="id">要删除的Cyhy_MessageReplayInfo实体类的id</param>
		///<returns>返回影响行数</returns>
		public static int DeleteSydania_MessageReplayInfoById(int id)
		{
			return sydania_MessageReplayInfoService.DeleteSydania_MessageReplayInfoById(id);
		}

		///<summary>
		///通过多个Cyhy_MessageInfo实体类来删除Cyhy_MessageReplayInfo实体类
		///</summary>
		///<param name="sydania_Message">要删除的Cyhy_MessageInfo实体类</param>
		///<returns>返回影响行数</returns>
		public static int DeleteSydania_MessageReplayInfoBySydania_MessageInfo(int sydania_Message)
		{
			// Every record carrying this sydania_Message key is removed in one call, so the
			// returned count can be greater than one.
			return sydania_MessageReplayInfoService.DeleteSydania_MessageReplayInfoBySydania_MessageInfo(sydania_Message);
		}

		///<summary>
		///通过Id获取Cyhy_MessageReplayInfo实体类
		///</summary>
		///<param name="id">要获取的Cyhy_MessageReplayInfo实体类的id</param>
		///<returns>返回获取的Model.Sydania_MessageReplayInfo</returns>
		public static Sydania_MessageReplayInfo GetSydania_MessageReplayInfoById(int id)
		{
			// No null or existence check is done, so a missing id yields whatever the service
			// returns.
			return sydania_MessageReplayInfoService.GetSydania_MessageReplayInfoById(id);
		}

		///<summary>
		///通过外部键Cyhy_MessageInfo获取多个Cyhy_MessageReplayInfo实体类
		///</summary>
		///<param name="sydania_Message">外部键Cyhy_MessageInfo的值</param>
		///<returns>返回获取的Cyhy_MessageReplayInfo实体类组成的IList类型集合</returns>
		public static IList<Sydania_MessageReplayInfo> GetSydania_MessageReplayInfoBySydania_MessageInfo(int sydania_Message)
		{
			// Takes the same sydania_Message key as the bulk delete above, so it lists the rows
			// that delete would target.
			return sydania_MessageReplayInfoService.GetSydania_MessageReplayInfoBySydania_MessageInfo(sydania_Message);
		}

		///<summary>
		///获取所有Cyhy_MessageReplayInfo实体类
		///</summary>
		///<returns>返回获取的Cyhy_MessageReplayInfo实体类组成的IList类型集合</returns>
		public static IList<Sydania_MessageReplayInfo> GetSydania_MessageReplayInfos()
		{
			// Loads the full table with no limit; use the paged method for large tables.
			return sydania_MessageReplayInfoService.GetSydania_MessageReplayInfos();
		}

		///<summary>
		///通过分页获取所有Cyhy_MessageReplayInfo实体类
		///</summary>
		///<param name="pageIndex">分页的索引，也就是要获取的该页的索引</param>
		///<param name="pageSize">每页大小</param>
		///<param name="count">数据库中Cyhy_MessageReplayInfo表的实际行数</param>
		///<returns>返回获取的Cyhy_MessageReplayInfo实体类组成的IList类型集合</returns>
		public static IList<Sydania_MessageReplayInfo> GetSydania_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// count is an out value set by the service; pageIndex and pageSize pass through
			// without range checks here.
			return sydania_MessageReplayInfoService.GetSydania_MessageReplayInfoByPages(pageIndex, pageSize, out count);
		}
		
		///<summary>
		///通过排序获取所有Cyhy_MessageReplayInfo实体类
		///</summary>
		///<param name="Sydania_MessageReplayInfoFields">成员变量的一个名字的枚举</param>
		///<returns>返回获取的Cyhy_MessageReplayInfo实体类组成的IList类型集合</returns>
		public static IList<Sydania_MessageReplayInfo> GetSydania_MessageReplayInfoBySorted(Sydania_MessageReplayInfoFields sydania_MessageReplayInfoFields)
		{
			// No SortOrderEnum is passed, so the direction is the service's choice.
			return sydania_MessageReplayInfoService.GetSydania_MessageReplayInfoBySorted(sydania_MessageReplayInfoFields);
		}

		///<summary>
		///通过排序获取所有Cyhy_MessageReplayInfo实体类
		///</summary>
		///<param name="Sydania_MessageReplayInfoFields">成员变量的一个名字的枚举</param>
		///<param name="sortOrderEnum">获取的Cyhy_MessageReplayInfo实体类的顺序状态是升序还是降序</param>
		///<returns>返回获取的Cyhy_MessageReplayInfo实体类组成的IList类型集合</returns>
		public static IList<Sydania_MessageReplayInfo> GetSydania_MessageReplayInfoBySortedAndOrder(Sydania_MessageReplayInfoFields sydania_MessageReplayInfoFields, SortOrderEnum sortOrderEnum)
		{
			// Adds an explicit direction to the single-field sort; no multi-column sort is
			// available.
			return sydania_MessageReplayInfoService.GetSydania_MessageReplayInfoBySortedAndOrder(sydania_MessageReplayInfoFields, sortOrderEnum);
		}

		/// <summary>
		/// Static fields initialize top to bottom, so factory must stay above the field below that
		/// calls it; otherwise that call would run on null.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Made once, before the class is first used; if creation throws, every later call fails
		/// with TypeInitializationException.
		/// </summary>
		private static ISydania_MessageReplayInfoService sydania_MessageReplayInfoService = factory.CreateSydania_MessageReplayInfoService();
	}
}
