/*
 * Wraps one IFs_NoticeInfoService, created through the common factory on type initialization,
 * behind static methods for adding, changing, deleting, reading, paging and sorting Fs_NoticeInfo
 * records. Each method is a single forwarding call, so the service alone decides behaviour on
 * missing ids, nulls or failures.
 */
using System;
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
	///<summary>
	///fs_NoticeInfo管理类。
	///</summary>
	public class Fs_NoticeInfoManager
	{
		#region fs_NoticeInfo建议的基本方法

		///<summary>
		///增加一个Fs_NoticeInfo实例。
		///</summary>
		public static Fs_NoticeInfo AddFs_NoticeInfo(Fs_NoticeInfo fs_NoticeInfo)
		{
			return fs_NoticeInfoService.AddFs_NoticeInfo(fs_NoticeInfo);
		}

		///<summary>
		///增加一个Fs_NoticeInfo实例。
		///</summary>
		public static Fs_NoticeInfo AddFs_NoticeInfo(string title,string content,System.DateTime applyTime,int fs)
		{
			// title and content are both strings, so passing them in swapped order compiles and
			// stores each in the other's field.
			return fs_NoticeInfoService.AddFs_NoticeInfo(title,content,applyTime,fs);
		}


		///<summary>
		///更改Fs_NoticeInfo实例。
		///</summary>
		public static int UpdateFs_NoticeInfo(Fs_NoticeInfo fs_NoticeInfo)
		{
			return fs_NoticeInfoService.UpdateFs_NoticeInfo(fs_NoticeInfo);
		}

		///<summary>
		///更改Fs_NoticeInfo实例。
		///</summary>
		public static int UpdateFs_NoticeInfo(int id,string title,string content,System.DateTime applyTime,int fs)
		{
			// Uses the same argument order as the add overload with id prepended; the int result
			// is passed back unchanged.
			return fs_NoticeInfoService.UpdateFs_NoticeInfo(id,title,content,applyTime,fs);
		}


		///<summary>
		///根据Fs_NoticeInfo的主键删除Fs_NoticeInfo实例。
		///</summary>
		public static int DeleteFs_NoticeInfoById(int id)
		{
			return fs_NoticeInfoService.DeleteFs_NoticeInfoById(id);
		}

		///<summary>
		///根据Fs_NoticeInfo.Fs_UserInfo删除Fs_NoticeInfo实例。
		///</summary>
		public static int DeleteFs_NoticeInfoByFsUserInfo(int fs)
		{
			// Filters on fs instead of the key, so one call can remove several notices.
			return fs_NoticeInfoService.DeleteFs_NoticeInfoByFsUserInfo(fs);
		}

		///<summary>
		///根据Fs_NoticeInfo的主键获取Fs_NoticeInfo实例。
		///</summary>
		public static Fs_NoticeInfo GetFs_NoticeInfoById(int id)
		{
			return fs_NoticeInfoService.GetFs_NoticeInfoById(id);
		}

		///<summary>
		///根据Fs_NoticeInfo.Fs_UserInfo获取Fs_NoticeInfo实例。
		///</summary>
		public static IList<Fs_NoticeInfo> GetFs_NoticeInfoByFsUserInfo(int fs)
		{
			return fs_NoticeInfoService.GetFs_NoticeInfoByFsUserInfo(fs);
		}

		///<summary>
		///获取Fs_NoticeInfo实例列表。
		///</summary>
		public static IList<Fs_NoticeInfo> GetFs_NoticeInfos()
		{
			return fs_NoticeInfoService.GetFs_NoticeInfos();
		}

		#endregion fs_NoticeInfo建议的基本方法

		#region 支持分页的方法

		///<summary>
		///获取Fs_NoticeInfo实例列表。
		///</summary>
		public static IList<Fs_NoticeInfo> GetFs_NoticeInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// The service fills in the out count and it is handed straight back; pageIndex and
			// pageSize are not checked here.
			return fs_NoticeInfoService.GetFs_NoticeInfoByPages(pageIndex,pageSize,out count);
		}

		#endregion 支持分页的方法

		#region 支持排序的方法

		///<summary>
		///获取Fs_NoticeInfo实例列表。
		///</summary>
		public static IList<Fs_NoticeInfo> GetFs_NoticeInfoBySorted(Fs_NoticeInfoFields fs_NoticeInfoFields)
		{
			return fs_NoticeInfoService.GetFs_NoticeInfoBySorted(fs_NoticeInfoFields);
		}

		///<summary>
		///获取Fs_NoticeInfo实例列表。
		///</summary>
		public static IList<Fs_NoticeInfo> GetFs_NoticeInfoBySortedAndOrder(Fs_NoticeInfoFields fs_NoticeInfoFields, SortOrderEnum sortOrderEnum)
		{
			return fs_NoticeInfoService.GetFs_NoticeInfoBySortedAndOrder(fs_NoticeInfoFields, sortOrderEnum);
		}

		#endregion
		
		#region 静态构造函数和构造函数

		/// <summary>
		/// Static initializers run in declaration order, so this line has to precede the service
		/// field, whose initializer calls it.
		/// </summary>
		static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Created once; a throw here leaves the class uninitialized and makes every later call to
		/// it fail with TypeInitializationException.
		/// </summary>
		static readonly IFs_NoticeInfoService fs_NoticeInfoService = factory.CreateFs_NoticeInfoService();

		#endregion 
	}
}
