/*
 * Offers static add, update, delete and query calls for Talvanex_AdvertiseInfo records, each
 * forwarding its arguments unchanged to one ITalvanex_AdvertiseInfoService and returning its
 * result as is. Records carry three int keys: province, city and ctid. Each key has its own bulk
 * delete and list query, and no method filters on two keys at once. The service is created once
 * from CommonFactory's factory during static initialization and shared by every call, and the
 * class adds no validation, caching or conversion.
 */
namespace BLL {
	using Factory;
	using System.Collections;
	using System.Collections.Generic;
	using IDAL;
	using Model;

	///<summary>
	///管理Cfcm_AdvertiseInfo实体类.
	///</summary>
	public class Talvanex_AdvertiseInfoManager
	{
		///<summary>
		///添加一个Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="Talvanex_AdvertiseInfo">要添加的Cfcm_AdvertiseInfo实体类</param>
		///<returns>返回添加的Cfcm_AdvertiseInfo实体类</returns>
		public static Talvanex_AdvertiseInfo AddTalvanex_AdvertiseInfo(Talvanex_AdvertiseInfo talvanex_AdvertiseInfo)
		{
			// The entity reaches the service untouched; no field is checked or filled in here.
			return talvanex_AdvertiseInfoService.AddTalvanex_AdvertiseInfo(talvanex_AdvertiseInfo);
		}

		///<summary>
		///添加一个Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="branchName">要添加的Cfcm_AdvertiseInfo实体类的branchName</param>
		///<param name="province">要添加的Cfcm_AdvertiseInfo实体类的province</param>
		///<param name="city">要添加的Cfcm_AdvertiseInfo实体类的city</param>
		///<param name="linkMen">要添加的Cfcm_AdvertiseInfo实体类的linkMen</param>
		///<param name="linkTel">要添加的Cfcm_AdvertiseInfo实体类的linkTel</param>
		///<param name="price">要添加的Cfcm_AdvertiseInfo实体类的price</param>
		///<param name="location">要添加的Cfcm_AdvertiseInfo实体类的location</param>
		///<param name="logo">要添加的Cfcm_AdvertiseInfo实体类的logo</param>
		///<param name="introduce">要添加的Cfcm_AdvertiseInfo实体类的introduce</param>
		///<param name="ctid">要添加的Cfcm_AdvertiseInfo实体类的ctid</param>
		///<returns>返回添加的Cfcm_AdvertiseInfo实体类</returns>
		public static Talvanex_AdvertiseInfo AddTalvanex_AdvertiseInfo(string branchName, int province, int city, string linkMen, string linkTel, string price, string location, string logo, string introduce, int ctid)
		{
			// Ten positional arguments include runs of the same type: province and city are
			// adjacent ints, and linkMen, linkTel, price, location, logo and introduce are all
			// strings, so a swapped pair compiles and lands in the wrong column. Keep this exact
			// order. price is a string here, so no numeric check happens at this layer.
			return talvanex_AdvertiseInfoService.AddTalvanex_AdvertiseInfo(branchName, province, city, linkMen, linkTel, price, location, logo, introduce, ctid);
		}

		///<summary>
		///修改一个Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="Talvanex_AdvertiseInfo">要修改实体的Cfcm_AdvertiseInfo</param>
		///<returns>返回影响行数</returns>
		public static int UpdateTalvanex_AdvertiseInfo(Talvanex_AdvertiseInfo talvanex_AdvertiseInfo)
		{
			return talvanex_AdvertiseInfoService.UpdateTalvanex_AdvertiseInfo(talvanex_AdvertiseInfo);
		}

		///<summary>
		///修改一个Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="branchName">要修改的Cfcm_AdvertiseInfo实体类的branchName</param>
		///<param name="province">要修改的Cfcm_AdvertiseInfo实体类的province</param>
		///<param name="city">要修改的Cfcm_AdvertiseInfo实体类的city</param>
		///<param name="linkMen">要修改的Cfcm_AdvertiseInfo实体类的linkMen</param>
		///<param name="linkTel">要修改的Cfcm_AdvertiseInfo实体类的linkTel</param>
		///<param name="price">要修改的Cfcm_AdvertiseInfo实体类的price</param>
		///<param name="location">要修改的Cfcm_AdvertiseInfo实体类的location</param>
		///<param name="logo">要修改的Cfcm_AdvertiseInfo实体类的logo</param>
		///<param name="introduce">要修改的Cfcm_AdvertiseInfo实体类的introduce</param>
		///<param name="ctid">要修改的Cfcm_AdvertiseInfo实体类的ctid</param>
		///<returns>返回影响行数</returns>
		public static int UpdateTalvanex_AdvertiseInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string price, string location, string logo, string introduce, int ctid)
		{
			// id comes first and picks the row; the other ten values follow the add overload's
			// order, with the same risk of silently swapped strings or ints.
			return talvanex_AdvertiseInfoService.UpdateTalvanex_AdvertiseInfo(id,branchName, province, city, linkMen, linkTel, price, location, logo, introduce, ctid);
		}

		///<summary>
		///通过Id删除Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="id">要删除的Cfcm_AdvertiseInfo实体类的id</param>
		///<returns>返回影响行数</returns>
		public static int DeleteTalvanex_AdvertiseInfoById(int id)
		{
			return talvanex_AdvertiseInfoService.DeleteTalvanex_AdvertiseInfoById(id);
		}

		///<summary>
		///通过多个Cfcm_ProvinceInfo实体类来删除Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="province">要删除的Cfcm_ProvinceInfo实体类</param>
		///<returns>返回影响行数</returns>
		public static int DeleteTalvanex_AdvertiseInfoByProvinceInfo(int province)
		{
			// Removes every record whose province key matches, whatever its city or ctid, so the
			// count can be large.
			return talvanex_AdvertiseInfoService.DeleteTalvanex_AdvertiseInfoByProvinceInfo(province);
		}

		///<summary>
		///通过多个Cfcm_CityInfo实体类来删除Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="city">要删除的Cfcm_CityInfo实体类</param>
		///<returns>返回影响行数</returns>
		public static int DeleteTalvanex_AdvertiseInfoByCityInfo(int city)
		{
			// Filters on city alone; records are not also matched on province here.
			return talvanex_AdvertiseInfoService.DeleteTalvanex_AdvertiseInfoByCityInfo(city);
		}

		///<summary>
		///通过多个Cfcm_TypeInfo实体类来删除Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="ctid">要删除的Cfcm_TypeInfo实体类</param>
		///<returns>返回影响行数</returns>
		public static int DeleteTalvanex_AdvertiseInfoByTalvanex_TypeInfo(int ctid)
		{
			// Deletes by the ctid key, so all records under that one key go in a single call.
			return talvanex_AdvertiseInfoService.DeleteTalvanex_AdvertiseInfoByTalvanex_TypeInfo(ctid);
		}

		///<summary>
		///通过Id获取Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="id">要获取的Cfcm_AdvertiseInfo实体类的id</param>
		///<returns>返回获取的Model.Talvanex_AdvertiseInfo</returns>
		public static Talvanex_AdvertiseInfo GetTalvanex_AdvertiseInfoById(int id)
		{
			// No null or existence check is done, so a missing id yields whatever the service
			// returns.
			return talvanex_AdvertiseInfoService.GetTalvanex_AdvertiseInfoById(id);
		}

		///<summary>
		///通过外部键Cfcm_ProvinceInfo获取多个Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="province">外部键Cfcm_ProvinceInfo的值</param>
		///<returns>返回获取的Cfcm_AdvertiseInfo实体类组成的IList类型集合</returns>
		public static IList<Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoByProvinceInfo(int province)
		{
			// Takes the same key as the province delete above, so it lists the rows that delete
			// would target.
			return talvanex_AdvertiseInfoService.GetTalvanex_AdvertiseInfoByProvinceInfo(province);
		}

		///<summary>
		///通过外部键Cfcm_CityInfo获取多个Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="city">外部键Cfcm_CityInfo的值</param>
		///<returns>返回获取的Cfcm_AdvertiseInfo实体类组成的IList类型集合</returns>
		public static IList<Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoByCityInfo(int city)
		{
			// Lists by city alone; combining this with province or ctid needs filtering by the
			// caller.
			return talvanex_AdvertiseInfoService.GetTalvanex_AdvertiseInfoByCityInfo(city);
		}

		///<summary>
		///通过外部键Cfcm_TypeInfo获取多个Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="ctid">外部键Cfcm_TypeInfo的值</param>
		///<returns>返回获取的Cfcm_AdvertiseInfo实体类组成的IList类型集合</returns>
		public static IList<Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoByTalvanex_TypeInfo(int ctid)
		{
			// Lists by ctid; the order of the returned list is set by the service.
			return talvanex_AdvertiseInfoService.GetTalvanex_AdvertiseInfoByTalvanex_TypeInfo(ctid);
		}

		///<summary>
		///获取所有Cfcm_AdvertiseInfo实体类
		///</summary>
		///<returns>返回获取的Cfcm_AdvertiseInfo实体类组成的IList类型集合</returns>
		public static IList<Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfos()
		{
			// Loads the whole table in one call with no limit; the paged method returns a slice.
			return talvanex_AdvertiseInfoService.GetTalvanex_AdvertiseInfos();
		}

		///<summary>
		///通过分页获取所有Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="pageIndex">分页的索引，也就是要获取的该页的索引</param>
		///<param name="pageSize">每页大小</param>
		///<param name="count">数据库中Cfcm_AdvertiseInfo表的实际行数</param>
		///<returns>返回获取的Cfcm_AdvertiseInfo实体类组成的IList类型集合</returns>
		public static IList<Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// count is an out value assigned by the service; pageIndex and pageSize are forwarded
			// with no range checks here.
			return talvanex_AdvertiseInfoService.GetTalvanex_AdvertiseInfoByPages(pageIndex, pageSize, out count);
		}
		
		///<summary>
		///通过排序获取所有Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="Talvanex_AdvertiseInfoFields">成员变量的一个名字的枚举</param>
		///<returns>返回获取的Cfcm_AdvertiseInfo实体类组成的IList类型集合</returns>
		public static IList<Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoBySorted(Talvanex_AdvertiseInfoFields talvanex_AdvertiseInfoFields)
		{
			// With no direction argument, the service picks the order.
			return talvanex_AdvertiseInfoService.GetTalvanex_AdvertiseInfoBySorted(talvanex_AdvertiseInfoFields);
		}

		///<summary>
		///通过排序获取所有Cfcm_AdvertiseInfo实体类
		///</summary>
		///<param name="Talvanex_AdvertiseInfoFields">成员变量的一个名字的枚举</param>
		///<param name="sortOrderEnum">获取的Cfcm_AdvertiseInfo实体类的顺序状态是升序还是降序</param>
		///<returns>返回获取的Cfcm_AdvertiseInfo实体类组成的IList类型集合</returns>
		public static IList<Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoBySortedAndOrder(Talvanex_AdvertiseInfoFields talvanex_AdvertiseInfoFields, SortOrderEnum sortOrderEnum)
		{
			// Sorting stays on a single field; only the direction is added.
			return talvanex_AdvertiseInfoService.GetTalvanex_AdvertiseInfoBySortedAndOrder(talvanex_AdvertiseInfoFields, sortOrderEnum);
		}

		/// <summary>
		/// Static field initializers run in textual order, so factory must stay above the service
		/// field that reads it; otherwise that read sees null.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Built once, before the class is first used; an exception here leaves the type unusable,
		/// and later calls raise TypeInitializationException.
		/// </summary>
		private static ITalvanex_AdvertiseInfoService talvanex_AdvertiseInfoService = factory.CreateTalvanex_AdvertiseInfoService();
	}
}
