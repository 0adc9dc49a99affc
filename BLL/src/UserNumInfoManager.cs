/*
 * Provides static operations on UserNumInfo records, where lookup and deletion go by a decimal
 * userNum value while one update overload picks the record by an int id. Records can be added or
 * updated from a model or from a userNum and an isOut flag, fetched all at once, paged, or sorted.
 * Each method passes its arguments unchanged to a single IDAL.IUserNumInfoService and returns that
 * result. The factory and the service are created once during static initialization.
 */
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using Model;
using Factory;

namespace BLL
{
	public class UserNumInfoManager 
	{
		#region 变量定义
		/// <summary>
		/// Must come before the service field, because static initializers run in the order they
		/// are written.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Set up on first use of the class; if the factory throws, each later call fails with
		/// TypeInitializationException.
		/// </summary>
		private static IDAL.IUserNumInfoService userNumInfoService = factory.CreateUserNumInfoService();
		#endregion

		#region Add

		/// <summary>
		/// 增加一条UserNumInfo记录,返回添加的记录
		/// </summary>
		public static Model.UserNumInfo AddUserNumInfo(Model.UserNumInfo userNumInfo)
		{
			return userNumInfoService.AddUserNumInfo(userNumInfo);
		}

		/// <summary>
		/// 增加一条UserNumInfo记录,返回添加的记录
		/// </summary>
		public static Model.UserNumInfo AddUserNumInfo(decimal userNum, bool isOut)
		{
			// userNum is a decimal, so it keeps exact decimal values with no floating-point
			// rounding; it is the same key used by the get and delete methods below.
			return userNumInfoService.AddUserNumInfo(userNum, isOut);
		}

		#endregion

		#region Update
		/// <summary>
		/// 更新一条UserNumInfo记录，返回更新的条数
		/// </summary>
		public static int UpdateUserNumInfo(Model.UserNumInfo userNumInfo)
		{
			return userNumInfoService.UpdateUserNumInfo(userNumInfo);
		}

		/// <summary>
		/// 更新一条UserNumInfo记录，返回更新的条数
		/// </summary>
		public static int UpdateUserNumInfo(decimal userNum, bool isOut, int id)
		{
			// Unlike the other managers' update overloads, id comes last here, after userNum and
			// isOut, so calls written in the usual id-first order will not compile.
			return userNumInfoService.UpdateUserNumInfo(userNum, isOut, id);
		}

		#endregion

		#region Delete
		/// <summary>
		/// 删除一条UserNumInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteUserNumInfoByUserNum(decimal userNum)
		{
			// Deletes by userNum rather than by id; the service's count of removed records is
			// returned.
			return userNumInfoService.DeleteUserNumInfoByUserNum(userNum);
		}

		#endregion

		#region GetModel
		/// <summary>
		/// 得到一条UserNumInfo记录
		/// </summary>
		public static Model.UserNumInfo GetUserNumInfoByUserNum(decimal userNum)
		{
			// Looks the record up by its decimal userNum; whether a missing value gives null is up
			// to the service.
			return userNumInfoService.GetUserNumInfoByUserNum(userNum);
		}

		#endregion

		#region GetList
		/// <summary>
		/// 获取UserNumInfo记录列表
		/// </summary>
		public static IList<Model.UserNumInfo> GetUserNumInfos()
		{
			return userNumInfoService.GetUserNumInfos();
		}
		#endregion

		#region GetPage
		/// <summary>
		/// 获取UserNumInfo分页记录
		/// </summary>
		public static IList<Model.UserNumInfo> GetUserNumInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The service sets the out count; pageIndex and pageSize are forwarded without checks.
			return userNumInfoService.GetUserNumInfoByPages(pageIndex, pageSize, out count);

		}
		#endregion

		#region GetListByCondition
		/// <summary>
		/// 获取UserNumInfo条件查询结果记录列表
		/// </summary>
		public static IList<Model.UserNumInfo> GetUserNumInfoBySorted(Model.UserNumInfoFields userNumInfoFields)
		{
			return userNumInfoService.GetUserNumInfoBySorted(userNumInfoFields);
		}

		/// <summary>
		/// 获取UserNumInfo条件查询按指定顺序排序结果记录列表
		/// </summary>
		public static IList<Model.UserNumInfo> GetUserNumInfoBySortedAndOrder(Model.UserNumInfoFields userNumInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// Adds a SortOrderEnum so the caller chooses the direction of the sorted list.
			return userNumInfoService.GetUserNumInfoBySortedAndOrder(userNumInfoFields, sortOrderEnum);
		}
		#endregion
	}
}
