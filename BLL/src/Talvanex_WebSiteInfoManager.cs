/*
 * Provides static operations on Talvanex_WebSiteInfo records, which have the same fields as
 * Talvanex_MediaInfo, including int province and city keys. Records can be added or updated,
 * deleted or listed by id, province or city, fetched all at once, paged, or sorted. Every method
 * forwards its arguments unchanged to one IDAL.ITalvanex_WebSiteInfoService and returns that
 * result. The factory and the service are set once during static initialization. Since the
 * parameter lists match the media manager's, calling the wrong class still compiles.
 */
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using Model;
using Factory;

namespace BLL
{
	public class Talvanex_WebSiteInfoManager 
	{
		#region 变量定义
		/// <summary>
		/// Placed before the service field because static initializers run in declaration order and
		/// the next line reads this factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Created once when the class is first used; a failure leaves the class throwing
		/// TypeInitializationException on every call.
		/// </summary>
		private static IDAL.ITalvanex_WebSiteInfoService talvanex_WebSiteInfoService = factory.CreateTalvanex_WebSiteInfoService();
		#endregion

		#region Add

		/// <summary>
		/// 增加一条Cfcm_WebSiteInfo记录,返回添加的记录
		/// </summary>
		public static Model.Talvanex_WebSiteInfo AddTalvanex_WebSiteInfo(Model.Talvanex_WebSiteInfo talvanex_WebSiteInfo)
		{
			return talvanex_WebSiteInfoService.AddTalvanex_WebSiteInfo(talvanex_WebSiteInfo);
		}

		/// <summary>
		/// 增加一条Cfcm_WebSiteInfo记录,返回添加的记录
		/// </summary>
		public static Model.Talvanex_WebSiteInfo AddTalvanex_WebSiteInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
		{
			// Positional order is branchName, province, city, linkMen, linkTel, product, remark;
			// province and city are both ints, as are the five strings among themselves, so a swap
			// still compiles.
			return talvanex_WebSiteInfoService.AddTalvanex_WebSiteInfo(branchName, province, city, linkMen, linkTel, product, remark);
		}

		#endregion

		#region Update
		/// <summary>
		/// 更新一条Cfcm_WebSiteInfo记录，返回更新的条数
		/// </summary>
		public static int UpdateTalvanex_WebSiteInfo(Model.Talvanex_WebSiteInfo talvanex_WebSiteInfo)
		{
			return talvanex_WebSiteInfoService.UpdateTalvanex_WebSiteInfo(talvanex_WebSiteInfo);
		}

		/// <summary>
		/// 更新一条Cfcm_WebSiteInfo记录，返回更新的条数
		/// </summary>
		public static int UpdateTalvanex_WebSiteInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
		{
			// Takes id first, then the seven values in add order; the return value is the
			// service's count.
			return talvanex_WebSiteInfoService.UpdateTalvanex_WebSiteInfo(id, branchName, province, city, linkMen, linkTel, product, remark);
		}

		#endregion

		#region Delete
		/// <summary>
		/// 删除一条Cfcm_WebSiteInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteTalvanex_WebSiteInfoById(int id)
		{
			return talvanex_WebSiteInfoService.DeleteTalvanex_WebSiteInfoById(id);
		}

		/// <summary>
		/// 删除一条Cfcm_WebSiteInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteTalvanex_WebSiteInfoByProvinceInfo(int province)
		{
			// Deletes every website record matching the province key that the service finds, and
			// returns its count.
			return talvanex_WebSiteInfoService.DeleteTalvanex_WebSiteInfoByProvinceInfo(province);
		}

		/// <summary>
		/// 删除一条Cfcm_WebSiteInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteTalvanex_WebSiteInfoByCityInfo(int city)
		{
			// Same as the province delete above, but keyed by city.
			return talvanex_WebSiteInfoService.DeleteTalvanex_WebSiteInfoByCityInfo(city);
		}

		#endregion

		#region GetModel
		/// <summary>
		/// 得到一条Cfcm_WebSiteInfo记录
		/// </summary>
		public static Model.Talvanex_WebSiteInfo GetTalvanex_WebSiteInfoById(int id)
		{
			return talvanex_WebSiteInfoService.GetTalvanex_WebSiteInfoById(id);
		}

		/// <summary>
		/// 得到Cfcm_WebSiteInfo记录列表
		/// </summary>
		public static IList<Model.Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoByProvinceInfo(int province)
		{
			// Returns a list because many website records can share one province.
			return talvanex_WebSiteInfoService.GetTalvanex_WebSiteInfoByProvinceInfo(province);
		}

		/// <summary>
		/// 得到Cfcm_WebSiteInfo记录列表
		/// </summary>
		public static IList<Model.Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoByCityInfo(int city)
		{
			// Lists by the city key; the result comes straight from the service.
			return talvanex_WebSiteInfoService.GetTalvanex_WebSiteInfoByCityInfo(city);
		}

		#endregion

		#region GetList
		/// <summary>
		/// 获取Cfcm_WebSiteInfo记录列表
		/// </summary>
		public static IList<Model.Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfos()
		{
			return talvanex_WebSiteInfoService.GetTalvanex_WebSiteInfos();
		}
		#endregion

		#region GetPage
		/// <summary>
		/// 获取Cfcm_WebSiteInfo分页记录
		/// </summary>
		public static IList<Model.Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The out count is assigned by the service; nothing is computed from pageIndex or
			// pageSize here.
			return talvanex_WebSiteInfoService.GetTalvanex_WebSiteInfoByPages(pageIndex, pageSize, out count);

		}
		#endregion

		#region GetListByCondition
		/// <summary>
		/// 获取Cfcm_WebSiteInfo条件查询结果记录列表
		/// </summary>
		public static IList<Model.Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoBySorted(Model.Talvanex_WebSiteInfoFields talvanex_WebSiteInfoFields)
		{
			// Only the field to sort on is given; the direction is left to the service.
			return talvanex_WebSiteInfoService.GetTalvanex_WebSiteInfoBySorted(talvanex_WebSiteInfoFields);
		}

		/// <summary>
		/// 获取Cfcm_WebSiteInfo条件查询按指定顺序排序结果记录列表
		/// </summary>
		public static IList<Model.Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoBySortedAndOrder(Model.Talvanex_WebSiteInfoFields talvanex_WebSiteInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// The SortOrderEnum is forwarded untouched together with the field selector.
			return talvanex_WebSiteInfoService.GetTalvanex_WebSiteInfoBySortedAndOrder(talvanex_WebSiteInfoFields, sortOrderEnum);
		}
		#endregion
	}
}
