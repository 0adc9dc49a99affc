/*
 * Exposes static add, update, delete and query calls for Fs_MessageReplayInfo records, each
 * passing its arguments unchanged to one IFs_MessageReplayInfoService and returning that result.
 * Each record points at its parent through the int fs_Message, and the class can list or delete
 * all records under one such key. The service is made once from CommonFactory's factory during
 * static initialization and is shared across calls.
 */
namespace BLL {
	using System;
	using Factory;
	using System.Collections;
	using System.Collections.Generic;
	using IDAL;
	using Model;

	///<summary>
	///管理Fs_MessageReplayInfo实体类.
	///</summary>
	public class Fs_MessageReplayInfoManager
	{
		///<summary>
		///添加一个Fs_MessageReplayInfo实体类
		///</summary>
		///<param name="Fs_MessageReplayInfo">要添加的Fs_MessageReplayInfo实体类</param>
		///<returns>返回添加的Fs_MessageReplayInfo实体类</returns>
		public static Fs_MessageReplayInfo AddFs_MessageReplayInfo(Fs_MessageReplayInfo fs_MessageReplayInfo)
		{
			return fs_MessageReplayInfoService.AddFs_MessageReplayInfo(fs_MessageReplayInfo);
		}

		///<summary>
		///添加一个Fs_MessageReplayInfo实体类
		///</summary>
		///<param name="replayContent">要添加的Fs_MessageReplayInfo实体类的replayContent</param>
		///<param name="replayTime">要添加的Fs_MessageReplayInfo实体类的replayTime</param>
		///<param name="fs_Message">要添加的Fs_MessageReplayInfo实体类的fs_Message</param>
		///<param name="replayName">要添加的Fs_MessageReplayInfo实体类的replayName</param>
		///<returns>返回添加的Fs_MessageReplayInfo实体类</returns>
		public static Fs_MessageReplayInfo AddFs_MessageReplayInfo(string replayContent, DateTime replayTime, int fs_Message, string replayName)
		{
			// replayContent and replayName are both strings, so swapping them compiles silently;
			// replayTime is stored as passed and is not set to the current time here.
			return fs_MessageReplayInfoService.AddFs_MessageReplayInfo(replayContent, replayTime, fs_Message, replayName);
		}

		///<summary>
		///修改一个Fs_MessageReplayInfo实体类
		///</summary>
		///<param name="Fs_MessageReplayInfo">要修改实体的Fs_MessageReplayInfo</param>
		///<returns>返回影响行数</returns>
		public static int UpdateFs_MessageReplayInfo(Fs_MessageReplayInfo fs_MessageReplayInfo)
		{
			return fs_MessageReplayInfoService.UpdateFs_MessageReplayInfo(fs_MessageReplayInfo);
		}

		///<summary>
		///修改一个Fs_MessageReplayInfo实体类
		///</summary>
		///<param name="replayContent">要修改的Fs_MessageReplayInfo实体类的replayContent</param>
		///<param name="replayTime">要修改的Fs_MessageReplayInfo实体类的replayTime</param>
		///<param name="fs_Message">要修改的Fs_MessageReplayInfo实体类的fs_Message</param>
		///<param name="replayName">要修改的Fs_MessageReplayInfo实体类的replayName</param>
		///<returns>返回影响行数</returns>
		public static int UpdateFs_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int fs_Message, string replayName)
		{
			// id picks the row; the other four values keep the add overload's order.
			return fs_MessageReplayInfoService.UpdateFs_MessageReplayInfo(id,replayContent, replayTime, fs_Message, replayName);
		}

		///<summary>
		///通过Id删除Fs_MessageReplayInfo实体类
		///</summary>
		///<param name="id">要删除的Fs_MessageReplayInfo实体类的id</param>
		///<returns>返回影响行数</returns>
		public static int DeleteFs_MessageReplayInfoById(int id)
		{
			return fs_MessageReplayInfoService.DeleteFs_MessageReplayInfoById(id);
		}

		///<summary>
		///通过多个Fs_MessageInfo实体类来删除Fs_MessageReplayInfo实体类
		///</summary>
		///<param name="fs_Message">要删除的Fs_MessageInfo实体类</param>
		///<returns>返回影响行数</returns>
		public static int DeleteFs_MessageReplayInfoByFs_MessageInfo(int fs_Message)
		{
			// Removes every record whose fs_Message matches, so one call can delete many rows and
			// return a count above one.
			return fs_MessageReplayInfoService.DeleteFs_MessageReplayInfoByFs_MessageInfo(fs_Message);
		}

		///<summary>
		///通过Id获取Fs_MessageReplayInfo实体类
		///</summary>
		///<param name="id">要获取的Fs_MessageReplayInfo实体类的id</param>
		///<returns>返回获取的Model.Fs_MessageReplayInfo</returns>
		public static Fs_MessageReplayInfo GetFs_MessageReplayInfoById(int id)
		{
			// No check is made on the id, so a missing id yields whatever the service returns.
			return fs_MessageReplayInfoService.GetFs_MessageReplayInfoById(id);
		}

		///<summary>
		///通过外部键Fs_MessageInfo获取多个Fs_MessageReplayInfo实体类
		///</summary>
		///<param name="fs_Message">外部键Fs_MessageInfo的值</param>
		///<returns>返回获取的Fs_MessageReplayInfo实体类组成的IList类型集合</returns>
		public static IList<Fs_MessageReplayInfo> GetFs_MessageReplayInfoByFs_MessageInfo(int fs_Message)
		{
			// Lists the records under one fs_Message key; the order of the list is set by the
			// service, not here.
			return fs_MessageReplayInfoService.GetFs_MessageReplayInfoByFs_MessageInfo(fs_Message);
		}

		///<summary>
		///获取所有Fs_MessageReplayInfo实体类
		///</summary>
		///<returns>返回获取的Fs_MessageReplayInfo实体类组成的IList类型集合</returns>
		public static IList<Fs_MessageReplayInfo> GetFs_MessageReplayInfos()
		{
			// Loads every row with no limit; the paged method returns a slice instead.
			return fs_MessageReplayInfoService.GetFs_MessageReplayInfos();
		}

		///<summary>
		///通过分页获取所有Fs_MessageReplayInfo实体类
		///</summary>
		///<param name="pageIndex">分页的索引，也就是要获取的该页的索引</param>
		///<param name="pageSize">每页大小</param>
		///<param name="count">数据库中Fs_MessageReplayInfo表的实际行数</param>
		///<returns>返回获取的Fs_MessageReplayInfo实体类组成的IList类型集合</returns>
		public static IList<Fs_MessageReplayInfo> GetFs_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// count is an out value the service assigns; pageIndex and pageSize are forwarded
			// unchecked.
			return fs_MessageReplayInfoService.GetFs_MessageReplayInfoByPages(pageIndex, pageSize, out count);
		}
		
		///<summary>
		///通过排序获取所有Fs_MessageReplayInfo实体类
		///</summary>
		///<param name="Fs_MessageReplayInfoFields">成员变量的一个名字的枚举</param>
		///<returns>返回获取的Fs_MessageReplayInfo实体类组成的IList类型集合</returns>
		public static IList<Fs_MessageReplayInfo> GetFs_MessageReplayInfoBySorted(Fs_MessageReplayInfoFields fs_MessageReplayInfoFields)
		{
			// No direction is given, so the service chooses it for this overload.
			return fs_MessageReplayInfoService.GetFs_MessageReplayInfoBySorted(fs_MessageReplayInfoFields);
		}

		///<summary>
		///通过排序获取所有Fs_MessageReplayInfo实体类
		///</summary>
		///<param name="Fs_MessageReplayInfoFields">成员变量的一个名字的枚举</param>
		///<param name="sortOrderEnum">获取的Fs_MessageReplayInfo实体类的顺序状态是升序还是降序</param>
		///<returns>返回获取的Fs_MessageReplayInfo实体类组成的IList类型集合</returns>
		public static IList<Fs_MessageReplayInfo> GetFs_MessageReplayInfoBySortedAndOrder(Fs_MessageReplayInfoFields fs_MessageReplayInfoFields, SortOrderEnum sortOrderEnum)
		{
			// Sorting is by one field only; no multi-column sort is offered here.
			return fs_MessageReplayInfoService.GetFs_MessageReplayInfoBySortedAndOrder(fs_MessageReplayInfoFields, sortOrderEnum);
		}

		/// <summary>
		/// Keep this above the service field, because static initializers run in textual order and
		/// the next line reads factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Initialized once, before the class is first used; an exception here leaves the type
		/// unusable, and each later access throws TypeInitializationException.
		/// </summary>
		private static IFs_MessageReplayInfoService fs_MessageReplayInfoService = factory.CreateFs_MessageReplayInfoService();
	}
}
