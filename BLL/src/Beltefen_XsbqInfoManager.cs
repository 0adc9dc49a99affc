/*
 * Provides static create, update, delete and query calls for Beltefen_XsbqInfo records by
 * forwarding each call, with its arguments unchanged, to one IBeltefen_XsbqInfoService. That
 * service is made from CommonFactory's factory during static initialization and is shared by all
 * calls. Unlike the other managers here, this entity has no delete or fetch by a foreign key, so
 * removal is by id only.
 */
namespace BLL {
	using System;
	using Factory;
	using System.Collections;
	using System.Collections.Generic;
	using IDAL;
	using Model;

	///<summary>
	///管理Jsxx_XsbqInfo实体类.
	///</summary>
	public class Beltefen_XsbqInfoManager
	{
		///<summary>
		///添加一个Jsxx_XsbqInfo实体类
		///</summary>
		///<param name="Beltefen_XsbqInfo">要添加的Jsxx_XsbqInfo实体类</param>
		///<returns>返回添加的Jsxx_XsbqInfo实体类</returns>
		public static Beltefen_XsbqInfo AddBeltefen_XsbqInfo(Beltefen_XsbqInfo beltefen_XsbqInfo)
		{
			return beltefen_XsbqInfoService.AddBeltefen_XsbqInfo(beltefen_XsbqInfo);
		}

		///<summary>
		///添加一个Jsxx_XsbqInfo实体类
		///</summary>
		///<param name="title">要添加的Jsxx_XsbqInfo实体类的title</param>
		///<param name="content">要添加的Jsxx_XsbqInfo实体类的content</param>
		///<param name="registTime">要添加的Jsxx_XsbqInfo实体类的registTime</param>
		///<returns>返回添加的Jsxx_XsbqInfo实体类</returns>
		public static Beltefen_XsbqInfo AddBeltefen_XsbqInfo(string title, string content, DateTime registTime)
		{
			// title and content are both strings, so swapping them compiles; registTime is stored
			// as given and is not stamped with the current time here.
			return beltefen_XsbqInfoService.AddBeltefen_XsbqInfo(title, content, registTime);
		}

		///<summary>
		///修改一个Jsxx_XsbqInfo实体类
		///</summary>
		///<param name="Beltefen_XsbqInfo">要修改实体的Jsxx_XsbqInfo</param>
		///<returns>返回影响行数</returns>
		public static int UpdateBeltefen_XsbqInfo(Beltefen_XsbqInfo beltefen_XsbqInfo)
		{
			return beltefen_XsbqInfoService.UpdateBeltefen_XsbqInfo(beltefen_XsbqInfo);
		}

		///<summary>
		///修改一个Jsxx_XsbqInfo实体类
		///</summary>
		///<param name="title">要修改的Jsxx_XsbqInfo实体类的title</param>
		///<param name="content">要修改的Jsxx_XsbqInfo实体类的content</param>
		///<param name="registTime">要修改的Jsxx_XsbqInfo实体类的registTime</param>
		///<returns>返回影响行数</returns>
		public static int UpdateBeltefen_XsbqInfo(int id, string title, string content, DateTime registTime)
		{
			// id selects the record; the other three values follow the add overload's order.
			return beltefen_XsbqInfoService.UpdateBeltefen_XsbqInfo(id,title, content, registTime);
		}

		///<summary>
		///通过Id删除Jsxx_XsbqInfo实体类
		///</summary>
		///<param name="id">要删除的Jsxx_XsbqInfo实体类的id</param>
		///<returns>返回影响行数</returns>
		public static int DeleteBeltefen_XsbqInfoById(int id)
		{
			return beltefen_XsbqInfoService.DeleteBeltefen_XsbqInfoById(id);
		}

		///<summary>
		///通过Id获取Jsxx_XsbqInfo实体类
		///</summary>
		///<param name="id">要获取的Jsxx_XsbqInfo实体类的id</param>
		///<returns>返回获取的Model.Beltefen_XsbqInfo</returns>
		public static Beltefen_XsbqInfo GetBeltefen_XsbqInfoById(int id)
		{
			// Returns the service's value for the id without checks, so a missing id gives
			// whatever the service yields.
			return beltefen_XsbqInfoService.GetBeltefen_XsbqInfoById(id);
		}

		///<summary>
		///获取所有Jsxx_XsbqInfo实体类
		///</summary>
		///<returns>返回获取的Jsxx_XsbqInfo实体类组成的IList类型集合</returns>
		public static IList<Beltefen_XsbqInfo> GetBeltefen_XsbqInfos()
		{
			// Loads every row with no limit; the paged call below returns a slice instead.
			return beltefen_XsbqInfoService.GetBeltefen_XsbqInfos();
		}

		///<summary>
		///通过分页获取所有Jsxx_XsbqInfo实体类
		///</summary>
		///<param name="pageIndex">分页的索引，也就是要获取的该页的索引</param>
		///<param name="pageSize">每页大小</param>
		///<param name="count">数据库中Jsxx_XsbqInfo表的实际行数</param>
		///<returns>返回获取的Jsxx_XsbqInfo实体类组成的IList类型集合</returns>
		public static IList<Beltefen_XsbqInfo> GetBeltefen_XsbqInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The out count is set by the service call; the paging rules for pageIndex and
			// pageSize are the service's.
			return beltefen_XsbqInfoService.GetBeltefen_XsbqInfoByPages(pageIndex, pageSize, out count);
		}
		
		///<summary>
		///通过排序获取所有Jsxx_XsbqInfo实体类
		///</summary>
		///<param name="Beltefen_XsbqInfoFields">成员变量的一个名字的枚举</param>
		///<returns>返回获取的Jsxx_XsbqInfo实体类组成的IList类型集合</returns>
		public static IList<Beltefen_XsbqInfo> GetBeltefen_XsbqInfoBySorted(Beltefen_XsbqInfoFields beltefen_XsbqInfoFields)
		{
			// No direction is passed, so ordering is left to the service.
			return beltefen_XsbqInfoService.GetBeltefen_XsbqInfoBySorted(beltefen_XsbqInfoFields);
		}

		///<summary>
		///通过排序获取所有Jsxx_XsbqInfo实体类
		///</summary>
		///<param name="Beltefen_XsbqInfoFields">成员变量的一个名字的枚举</param>
		///<param name="sortOrderEnum">获取的Jsxx_XsbqInfo实体类的顺序状态是升序还是降序</param>
		///<returns>返回获取的Jsxx_XsbqInfo实体类组成的IList类型集合</returns>
		public static IList<Beltefen_XsbqInfo> GetBeltefen_XsbqInfoBySortedAndOrder(Beltefen_XsbqInfoFields beltefen_XsbqInfoFields, SortOrderEnum sortOrderEnum)
		{
			return beltefen_XsbqInfoService.GetBeltefen_XsbqInfoBySortedAndOrder(beltefen_XsbqInfoFields, sortOrderEnum);
		}

		/// <summary>
		/// Must stay before the service field, because static initializers run top to bottom and
		/// the next line reads factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Built once, before the class is first used; an exception here makes every later call
		/// fail with TypeInitializationException.
		/// </summary>
		private static IBeltefen_XsbqInfoService beltefen_XsbqInfoService = factory.CreateBeltefen_XsbqInfoService();
	}
}
