/*
 * Provides static operations on PjypsUserInfo records, which hold int province, city and mo_Admin
 * keys among their many fields. Besides add, update, delete and lookup by id, records can be
 * deleted or listed by each of those three keys. There are also paging, sorted lists, and NotAll
 * and Top20 list variants outside the regions. Every public method forwards its arguments
 * unchanged to one IDAL.IPjypsUserInfoService and returns that service's result. The factory and
 * the service are created once during static initialization.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using Model;
using Factory;

namespace BLL
{
	public class PjypsUserInfoManager 
	{
		#region 变量定义
		/// <summary>
		/// Has to precede the service field, because static field initializers execute in
		/// declaration order and the next line calls into this factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Built once, the first time the class is used; an exception from the factory makes this
		/// class throw TypeInitializationException on every call.
		/// </summary>
		private static IDAL.IPjypsUserInfoService pjypsUserInfoService = factory.CreatePjypsUserInfoService();
		#endregion

		#region Add

		/// <summary>
		/// 增加一条PjypsUserInfo记录,返回添加的记录
		/// </summary>
		public static Model.PjypsUserInfo AddPjypsUserInfo(Model.PjypsUserInfo pjypsUserInfo)
		{
			return pjypsUserInfoService.AddPjypsUserInfo(pjypsUserInfo);
		}

		/// <summary>
		/// 增加一条PjypsUserInfo记录,返回添加的记录
		/// </summary>
		public static Model.PjypsUserInfo AddPjypsUserInfo(string branchName, int province, int city, string address, string linkMen, string url, string faxNum, string tel, string mobile, int postNum, string introduce, int mo_Admin, string logo, bool isAuditing, DateTime registTime, int click, bool isFaithUser)
		{
			// Seventeen positional arguments, with five ints (province, city, postNum, mo_Admin,
			// click), nine strings, two bools and one DateTime; any two of the same type can be
			// swapped without a compile error, so the order must match the service's signature
			// exactly.
			return pjypsUserInfoService.AddPjypsUserInfo(branchName, province, city, address, linkMen, url, faxNum, tel, mobile, postNum, introduce, mo_Admin, logo, isAuditing, registTime, click, isFaithUser);
		}

		#endregion

		#region Update
		/// <summary>
		/// 更新一条PjypsUserInfo记录，返回更新的条数
		/// </summary>
		public static int UpdatePjypsUserInfo(Model.PjypsUserInfo pjypsUserInfo)
		{
			return pjypsUserInfoService.UpdatePjypsUserInfo(pjypsUserInfo);
		}

		/// <summary>
		/// 更新一条PjypsUserInfo记录，返回更新的条数
		/// </summary>
		public static int UpdatePjypsUserInfo(int id, string branchName, int province, int city, string address, string linkMen, string url, string faxNum, string tel, string mobile, int postNum, string introduce, int mo_Admin, string logo, bool isAuditing, DateTime registTime, int click, bool isFaithUser)
		{
			// Every field has to be supplied, registTime and click included, because this class
			// has no overload that changes just one field. The id comes first, so this passes
			// eighteen arguments in all.
			return pjypsUserInfoService.UpdatePjypsUserInfo(id, branchName, province, city, address, linkMen, url, faxNum, tel, mobile, postNum, introduce, mo_Admin, logo, isAuditing, registTime, click, isFaithUser);
		}

		#endregion

		#region Delete
		/// <summary>
		/// 删除一条PjypsUserInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeletePjypsUserInfoById(int id)
		{
			return pjypsUserInfoService.DeletePjypsUserInfoById(id);
		}

		/// <summary>
		/// 删除一条PjypsUserInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeletePjypsUserInfoByProvinceInfo(int province)
		{
			// Works by the province key rather than by record id, so the count returned can cover
			// many records.
			return pjypsUserInfoService.DeletePjypsUserInfoByProvinceInfo(province);
		}

		/// <summary>
		/// 删除一条PjypsUserInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeletePjypsUserInfoByCityInfo(int city)
		{
			// Same pattern as the province delete above, but keyed by city.
			return pjypsUserInfoService.DeletePjypsUserInfoByCityInfo(city);
		}

		/// <summary>
		/// 删除一条PjypsUserInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeletePjypsUserInfoByMo_AdminInfo(int mo_Admin)
		{
			// Keyed by mo_Admin; the service's count is returned unchanged.
			return pjypsUserInfoService.DeletePjypsUserInfoByMo_AdminInfo(mo_Admin);
		}

		#endregion

		#region GetModel
		/// <summary>
		/// 得到一条PjypsUserInfo记录
		/// </summary>
		public static Model.PjypsUserInfo GetPjypsUserInfoById(int id)
		{
			return pjypsUserInfoService.GetPjypsUserInfoById(id);
		}

		/// <summary>
		/// 得到PjypsUserInfo记录列表
		/// </summary>
		public static IList<Model.PjypsUserInfo> GetPjypsUserInfoByProvinceInfo(int province)
		{
			// Returns a list, because many records can share a province value;
			// GetPjypsUserInfoByProvinceInfoNotAll takes the same argument but calls a different
			// service method.
			return pjypsUserInfoService.GetPjypsUserInfoByProvinceInfo(province);
		}

		/// <summary>
		/// 得到PjypsUserInfo记录列表
		/// </summary>
		public static IList<Model.PjypsUserInfo> GetPjypsUserInfoByCityInfo(int city)
		{
			return pjypsUserInfoService.GetPjypsUserInfoByCityInfo(city);
		}

		/// <summary>
		/// 得到PjypsUserInfo记录列表
		/// </summary>
		public static IList<Model.PjypsUserInfo> GetPjypsUserInfoByMo_AdminInfo(int mo_Admin)
		{
			return pjypsUserInfoService.GetPjypsUserInfoByMo_AdminInfo(mo_Admin);
		}

		#endregion

		#region GetList
		/// <summary>
		/// 获取PjypsUserInfo记录列表
		/// </summary>
		public static IList<Model.PjypsUserInfo> GetPjypsUserInfos()
		{
			return pjypsUserInfoService.GetPjypsUserInfos();
		}
		#endregion

		#region GetPage
		/// <summary>
		/// 获取PjypsUserInfo分页记录
		/// </summary>
		public static IList<Model.PjypsUserInfo> GetPjypsUserInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The out count is set by the service; pageIndex and pageSize pass through without any
			// range check here.
			return pjypsUserInfoService.GetPjypsUserInfoByPages(pageIndex, pageSize, out count);

		}
		#endregion

		#region GetListByCondition
		/// <summary>
		/// 获取PjypsUserInfo条件查询结果记录列表
		/// </summary>
		public static IList<Model.PjypsUserInfo> GetPjypsUserInfoBySorted(Model.PjypsUserInfoFields pjypsUserInfoFields)
		{
			return pjypsUserInfoService.GetPjypsUserInfoBySorted(pjypsUserInfoFields);
		}

		/// <summary>
		/// 获取PjypsUserInfo条件查询按指定顺序排序结果记录列表
		/// </summary>
		public static IList<Model.PjypsUserInfo> GetPjypsUserInfoBySortedAndOrder(Model.PjypsUserInfoFields pjypsUserInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// Like GetPjypsUserInfoBySorted, but also passes the sort direction through
			// SortOrderEnum.
			return pjypsUserInfoService.GetPjypsUserInfoBySortedAndOrder(pjypsUserInfoFields, sortOrderEnum);
		}
		#endregion


        /// <summary>
        /// 得到PjypsUserInfo记录列表
        /// </summary>
        public static IList<Model.PjypsUserInfo> GetPjypsUserInfoByProvinceInfoNotAll(int province)
        {
            // This and the other NotAll methods call their own service methods, separate from the
            // ByProvinceInfo, ByCityInfo and GetPjypsUserInfos calls; the filter that sets them
            // apart is defined by the service.
            return pjypsUserInfoService.GetPjypsUserInfoByProvinceInfoNotAll(province);
        }
        /// <summary>
        /// 得到PjypsUserInfo记录列表
        /// </summary>
        public static IList<Model.PjypsUserInfo> GetPjypsUserInfoByCityInfoNotAll(int city)
        {
            // Takes the same city argument as GetPjypsUserInfoByCityInfo but calls the separate
            // NotAll service method.
            return pjypsUserInfoService.GetPjypsUserInfoByCityInfoNotAll(city);
        }

        /// <summary>
        /// 获取PjypsUserInfo记录列表
        /// </summary>
        public static IList<Model.PjypsUserInfo> GetPjypsUserInfosNotAll()
        {
            // Takes no arguments, like GetPjypsUserInfos, but calls the service's NotAll variant.
            return pjypsUserInfoService.GetPjypsUserInfosNotAll();
        }

        /// <summary>
        /// 得到PjypsUserInfo记录列表
        /// </summary>
        public static IList<Model.PjypsUserInfo> GetPjypsUserInfoTop20ByProvinceInfo(int province)
        {
            // Nothing here trims the list, so any cap on its length comes from the service method.
            return pjypsUserInfoService.GetPjypsUserInfoTop20ByProvinceInfo(province);
        }
        /// <summary>
        /// 得到PjypsUserInfo记录列表
        /// </summary>
        public static IList<Model.PjypsUserInfo> GetPjypsUserInfoTop20ByCityInfo(int city)
        {
            // Same as the province version above, but keyed by city; the returned list is passed
            // back as is.
            return pjypsUserInfoService.GetPjypsUserInfoTop20ByCityInfo(city);
        }
	}
}
