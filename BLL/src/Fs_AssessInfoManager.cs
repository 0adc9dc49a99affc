/*
 * Provides static create, update, delete, lookup, paging and sorting calls for Fs_AssessInfo
 * records. Each call hands its arguments, untouched, to one IFs_AssessInfoService obtained from
 * the common factory when the type initializes. Return values and exceptions pass back to the
 * caller exactly as the service produces them.
 */
using System;
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
	///<summary>
	///fs_AssessInfo管理类。
	///</summary>
	public class Fs_AssessInfoManager
	{
		#region fs_AssessInfo建议的基本方法

		///<summary>
		///增加一个Fs_AssessInfo实例。
		///</summary>
		public static Fs_AssessInfo AddFs_AssessInfo(Fs_AssessInfo fs_AssessInfo)
		{
			return fs_AssessInfoService.AddFs_AssessInfo(fs_AssessInfo);
		}

		///<summary>
		///增加一个Fs_AssessInfo实例。
		///</summary>
		public static Fs_AssessInfo AddFs_AssessInfo(int fs,string estimateContent,System.DateTime replyTime)
		{
			// replyTime is forwarded as given, including default(DateTime), because no check or
			// conversion happens at this level.
			return fs_AssessInfoService.AddFs_AssessInfo(fs,estimateContent,replyTime);
		}


		///<summary>
		///更改Fs_AssessInfo实例。
		///</summary>
		public static int UpdateFs_AssessInfo(Fs_AssessInfo fs_AssessInfo)
		{
			return fs_AssessInfoService.UpdateFs_AssessInfo(fs_AssessInfo);
		}

		///<summary>
		///更改Fs_AssessInfo实例。
		///</summary>
		public static int UpdateFs_AssessInfo(int id,int fs,string estimateContent,System.DateTime replyTime)
		{
			// id selects the record to change, and the remaining values are forwarded in the same
			// order as in the add overload.
			return fs_AssessInfoService.UpdateFs_AssessInfo(id,fs,estimateContent,replyTime);
		}


		///<summary>
		///根据Fs_AssessInfo的主键删除Fs_AssessInfo实例。
		///</summary>
		public static int DeleteFs_AssessInfoById(int id)
		{
			return fs_AssessInfoService.DeleteFs_AssessInfoById(id);
		}

		///<summary>
		///根据Fs_AssessInfo.Fs_UserInfo删除Fs_AssessInfo实例。
		///</summary>
		public static int DeleteFs_AssessInfoByFsUserInfo(int fs)
		{
			// Matches on fs rather than the primary key, so one call may delete several records,
			// just as GetFs_AssessInfoByFsUserInfo returns a list for one fs value.
			return fs_AssessInfoService.DeleteFs_AssessInfoByFsUserInfo(fs);
		}

		///<summary>
		///根据Fs_AssessInfo的主键获取Fs_AssessInfo实例。
		///</summary>
		public static Fs_AssessInfo GetFs_AssessInfoById(int id)
		{
			return fs_AssessInfoService.GetFs_AssessInfoById(id);
		}

		///<summary>
		///根据Fs_AssessInfo.Fs_UserInfo获取Fs_AssessInfo实例。
		///</summary>
		public static IList<Fs_AssessInfo> GetFs_AssessInfoByFsUserInfo(int fs)
		{
			return fs_AssessInfoService.GetFs_AssessInfoByFsUserInfo(fs);
		}

		///<summary>
		///获取Fs_AssessInfo实例列表。
		///</summary>
		public static IList<Fs_AssessInfo> GetFs_AssessInfos()
		{
			return fs_AssessInfoService.GetFs_AssessInfos();
		}

		#endregion fs_AssessInfo建议的基本方法

		#region 支持分页的方法

		///<summary>
		///获取Fs_AssessInfo实例列表。
		///</summary>
		public static IList<Fs_AssessInfo> GetFs_AssessInfoByPages(int pageIndex,int pageSize,out int count)
		{
			return fs_AssessInfoService.GetFs_AssessInfoByPages(pageIndex,pageSize,out count);
		}

		#endregion 支持分页的方法

		#region 支持排序的方法

		///<summary>
		///获取Fs_AssessInfo实例列表。
		///</summary>
		public static IList<Fs_AssessInfo> GetFs_AssessInfoBySorted(Fs_AssessInfoFields fs_AssessInfoFields)
		{
			return fs_AssessInfoService.GetFs_AssessInfoBySorted(fs_AssessInfoFields);
		}

		///<summary>
		///获取Fs_AssessInfo实例列表。
		///</summary>
		public static IList<Fs_AssessInfo> GetFs_AssessInfoBySortedAndOrder(Fs_AssessInfoFields fs_AssessInfoFields, SortOrderEnum sortOrderEnum)
		{
			return fs_AssessInfoService.GetFs_AssessInfoBySortedAndOrder(fs_AssessInfoFields, sortOrderEnum);
		}

		#endregion
		
		#region 静态构造函数和构造函数

		/// <summary>
		/// Must stay declared before the service field, because static field initializers run top
		/// to bottom and the next line reads this one.
		/// </summary>
		static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Being readonly, the service chosen at type initialization is kept for the application
		/// domain's lifetime even if factory is reassigned later.
		/// </summary>
		static readonly IFs_AssessInfoService fs_AssessInfoService = factory.CreateFs_AssessInfoService();

		#endregion 
	}
}
