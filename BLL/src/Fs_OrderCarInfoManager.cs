/*
 * Exposes Fs_OrderCarInfo persistence as static methods. They add, update and delete records, read
 * them by key, by transact or by fs, and return paged and sorted lists. Each method forwards to
 * one IFs_OrderCarInfoService that the common factory creates during type initialization. The
 * class keeps no state of its own beyond that shared reference.
 */
using System;
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
	///<summary>
	///fs_OrderCarInfo管理类。
	///</summary>
	public class Fs_OrderCarInfoManager
	{
		#region fs_OrderCarInfo建议的基本方法

		///<summary>
		///增加一个Fs_OrderCarInfo实例。
		///</summary>
		public static Fs_OrderCarInfo AddFs_OrderCarInfo(Fs_OrderCarInfo fs_OrderCarInfo)
		{
			return fs_OrderCarInfoService.AddFs_OrderCarInfo(fs_OrderCarInfo);
		}

		///<summary>
		///增加一个Fs_OrderCarInfo实例。
		///</summary>
		public static Fs_OrderCarInfo AddFs_OrderCarInfo(string name,string linkTel,string address,string content,int transact,System.DateTime registTime,int fs)
		{
			// Arguments are forwarded by position. name, linkTel, address and content are all
			// strings and transact and fs are both ints, so a call site that swaps any two of them
			// still compiles.
			return fs_OrderCarInfoService.AddFs_OrderCarInfo(name,linkTel,address,content,transact,registTime,fs);
		}


		///<summary>
		///更改Fs_OrderCarInfo实例。
		///</summary>
		public static int UpdateFs_OrderCarInfo(Fs_OrderCarInfo fs_OrderCarInfo)
		{
			return fs_OrderCarInfoService.UpdateFs_OrderCarInfo(fs_OrderCarInfo);
		}

		///<summary>
		///更改Fs_OrderCarInfo实例。
		///</summary>
		public static int UpdateFs_OrderCarInfo(int id,string name,string linkTel,string address,string content,int transact,System.DateTime registTime,int fs)
		{
			// Takes the add overload's arguments with id in front to select the record, and the
			// same positional-order caution applies.
			return fs_OrderCarInfoService.UpdateFs_OrderCarInfo(id,name,linkTel,address,content,transact,registTime,fs);
		}


		///<summary>
		///根据Fs_OrderCarInfo的主键删除Fs_OrderCarInfo实例。
		///</summary>
		public static int DeleteFs_OrderCarInfoById(int id)
		{
			return fs_OrderCarInfoService.DeleteFs_OrderCarInfoById(id);
		}

		///<summary>
		///根据Fs_OrderCarInfo.TransactInfo删除Fs_OrderCarInfo实例。
		///</summary>
		public static int DeleteFs_OrderCarInfoByTransactInfo(int transact)
		{
			// Deletes by transact value rather than by key, so one call can delete more than one
			// record; DeleteFs_OrderCarInfoByFsUserInfo below does the same for fs.
			return fs_OrderCarInfoService.DeleteFs_OrderCarInfoByTransactInfo(transact);
		}

		///<summary>
		///根据Fs_OrderCarInfo.Fs_UserInfo删除Fs_OrderCarInfo实例。
		///</summary>
		public static int DeleteFs_OrderCarInfoByFsUserInfo(int fs)
		{
			return fs_OrderCarInfoService.DeleteFs_OrderCarInfoByFsUserInfo(fs);
		}

		///<summary>
		///根据Fs_OrderCarInfo的主键获取Fs_OrderCarInfo实例。
		///</summary>
		public static Fs_OrderCarInfo GetFs_OrderCarInfoById(int id)
		{
			return fs_OrderCarInfoService.GetFs_OrderCarInfoById(id);
		}

		///<summary>
		///根据Fs_OrderCarInfo.TransactInfo获取Fs_OrderCarInfo实例。
		///</summary>
		public static IList<Fs_OrderCarInfo> GetFs_OrderCarInfoByTransactInfo(int transact)
		{
			// Returns a list because many records may share one transact value.
			return fs_OrderCarInfoService.GetFs_OrderCarInfoByTransactInfo(transact);
		}

		///<summary>
		///根据Fs_OrderCarInfo.Fs_UserInfo获取Fs_OrderCarInfo实例。
		///</summary>
		public static IList<Fs_OrderCarInfo> GetFs_OrderCarInfoByFsUserInfo(int fs)
		{
			return fs_OrderCarInfoService.GetFs_OrderCarInfoByFsUserInfo(fs);
		}

		///<summary>
		///获取Fs_OrderCarInfo实例列表。
		///</summary>
		public static IList<Fs_OrderCarInfo> GetFs_OrderCarInfos()
		{
			return fs_OrderCarInfoService.GetFs_OrderCarInfos();
		}

		#endregion fs_OrderCarInfo建议的基本方法

		#region 支持分页的方法

		///<summary>
		///获取Fs_OrderCarInfo实例列表。
		///</summary>
		public static IList<Fs_OrderCarInfo> GetFs_OrderCarInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// count comes back through the out parameter as the service sets it.
			return fs_OrderCarInfoService.GetFs_OrderCarInfoByPages(pageIndex,pageSize,out count);
		}

		#endregion 支持分页的方法

		#region 支持排序的方法

		///<summary>
		///获取Fs_OrderCarInfo实例列表。
		///</summary>
		public static IList<Fs_OrderCarInfo> GetFs_OrderCarInfoBySorted(Fs_OrderCarInfoFields fs_OrderCarInfoFields)
		{
			return fs_OrderCarInfoService.GetFs_OrderCarInfoBySorted(fs_OrderCarInfoFields);
		}

		///<summary>
		///获取Fs_OrderCarInfo实例列表。
		///</summary>
		public static IList<Fs_OrderCarInfo> GetFs_OrderCarInfoBySortedAndOrder(Fs_OrderCarInfoFields fs_OrderCarInfoFields, SortOrderEnum sortOrderEnum)
		{
			return fs_OrderCarInfoService.GetFs_OrderCarInfoBySortedAndOrder(fs_OrderCarInfoFields, sortOrderEnum);
		}

		#endregion
		
		#region 静态构造函数和构造函数

		/// <summary>
		/// Listed ahead of the service field on purpose: static initializers execute in textual
		/// order, and the next initializer dereferences factory.
		/// </summary>
		static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// A shared, read-only reference set once per application domain; any exception from its
		/// creation surfaces as TypeInitializationException on every use of this class.
		/// </summary>
		static readonly IFs_OrderCarInfoService fs_OrderCarInfoService = factory.CreateFs_OrderCarInfoService();

		#endregion 
	}
}
