/*
 * Provides static operations on Talvanex_MediaInfo records, each holding int province and city
 * keys along with several strings. Records can be added or updated, deleted or listed by id,
 * province or city, fetched all at once, paged, or sorted. Each method hands its arguments
 * unchanged to a single IDAL.ITalvanex_MediaInfoService and returns that result. The factory and
 * the service are created once during static initialization. The parameter lists match those of
 * Talvanex_WebSiteInfoManager, so calls to the two classes are easy to mix up.
 */
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using Model;
using Factory;

namespace BLL
{
	public class Talvanex_MediaInfoManager 
	{
		#region 变量定义
		/// <summary>
		/// Must stay above the service field, since static field initializers run in the order they
		/// are written.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Built on first use of the class; an exception here makes each later access throw
		/// TypeInitializationException.
		/// </summary>
		private static IDAL.ITalvanex_MediaInfoService talvanex_MediaInfoService = factory.CreateTalvanex_MediaInfoService();
		#endregion

		#region Add

		/// <summary>
		/// 增加一条Cfcm_MediaInfo记录,返回添加的记录
		/// </summary>
		public static Model.Talvanex_MediaInfo AddTalvanex_MediaInfo(Model.Talvanex_MediaInfo talvanex_MediaInfo)
		{
			return talvanex_MediaInfoService.AddTalvanex_MediaInfo(talvanex_MediaInfo);
		}

		/// <summary>
		/// 增加一条Cfcm_MediaInfo记录,返回添加的记录
		/// </summary>
		public static Model.Talvanex_MediaInfo AddTalvanex_MediaInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
		{
			// The arguments are branchName, province, city, linkMen, linkTel, product, remark;
			// five are strings and two are ints, so swaps between same-typed neighbours compile
			// without error.
			return talvanex_MediaInfoService.AddTalvanex_MediaInfo(branchName, province, city, linkMen, linkTel, product, remark);
		}

		#endregion

		#region Update
		/// <summary>
		/// 更新一条Cfcm_MediaInfo记录，返回更新的条数
		/// </summary>
		public static int UpdateTalvanex_MediaInfo(Model.Talvanex_MediaInfo talvanex_MediaInfo)
		{
			return talvanex_MediaInfoService.UpdateTalvanex_MediaInfo(talvanex_MediaInfo);
		}

		/// <summary>
		/// 更新一条Cfcm_MediaInfo记录，返回更新的条数
		/// </summary>
		public static int UpdateTalvanex_MediaInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
		{
			// The id comes first and picks the record, followed by the same seven values as the
			// add overload.
			return talvanex_MediaInfoService.UpdateTalvanex_MediaInfo(id, branchName, province, city, linkMen, linkTel, product, remark);
		}

		#endregion

		#region Delete
		/// <summary>
		/// 删除一条Cfcm_MediaInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteTalvanex_MediaInfoById(int id)
		{
			return talvanex_MediaInfoService.DeleteTalvanex_MediaInfoById(id);
		}

		/// <summary>
		/// 删除一条Cfcm_MediaInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteTalvanex_MediaInfoByProvinceInfo(int province)
		{
			// Deletes by the province key rather than by id, so the count returned can be more
			// than one.
			return talvanex_MediaInfoService.DeleteTalvanex_MediaInfoByProvinceInfo(province);
		}

		/// <summary>
		/// 删除一条Cfcm_MediaInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteTalvanex_MediaInfoByCityInfo(int city)
		{
			// Works the same way as the province delete above, but keyed by city.
			return talvanex_MediaInfoService.DeleteTalvanex_MediaInfoByCityInfo(city);
		}

		#endregion

		#region GetModel
		/// <summary>
		/// 得到一条Cfcm_MediaInfo记录
		/// </summary>
		public static Model.Talvanex_MediaInfo GetTalvanex_MediaInfoById(int id)
		{
			return talvanex_MediaInfoService.GetTalvanex_MediaInfoById(id);
		}

		/// <summary>
		/// 得到Cfcm_MediaInfo记录列表
		/// </summary>
		public static IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoByProvinceInfo(int province)
		{
			// Returns a list because many media records can share one province value.
			return talvanex_MediaInfoService.GetTalvanex_MediaInfoByProvinceInfo(province);
		}

		/// <summary>
		/// 得到Cfcm_MediaInfo记录列表
		/// </summary>
		public static IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoByCityInfo(int city)
		{
			// Returns the service's list for one city value, passed back as is.
			return talvanex_MediaInfoService.GetTalvanex_MediaInfoByCityInfo(city);
		}

		#endregion

		#region GetList
		/// <summary>
		/// 获取Cfcm_MediaInfo记录列表
		/// </summary>
		public static IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfos()
		{
			return talvanex_MediaInfoService.GetTalvanex_MediaInfos();
		}
		#endregion

		#region GetPage
		/// <summary>
		/// 获取Cfcm_MediaInfo分页记录
		/// </summary>
		public static IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The service fills the out count, and pageIndex and pageSize are forwarded as given.
			return talvanex_MediaInfoService.GetTalvanex_MediaInfoByPages(pageIndex, pageSize, out count);

		}
		#endregion

		#region GetListByCondition
		/// <summary>
		/// 获取Cfcm_MediaInfo条件查询结果记录列表
		/// </summary>
		public static IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoBySorted(Model.Talvanex_MediaInfoFields talvanex_MediaInfoFields)
		{
			return talvanex_MediaInfoService.GetTalvanex_MediaInfoBySorted(talvanex_MediaInfoFields);
		}

		/// <summary>
		/// 获取Cfcm_MediaInfo条件查询按指定顺序排序结果记录列表
		/// </summary>
		public static IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoBySortedAndOrder(Model.Talvanex_MediaInfoFields talvanex_MediaInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// Passes a SortOrderEnum alongside the field choice, so the direction is set by the
			// caller.
			return talvanex_MediaInfoService.GetTalvanex_MediaInfoBySortedAndOrder(talvanex_MediaInfoFields, sortOrderEnum);
		}
		#endregion
	}
}
