/*
 * Provides static methods that pass every create, update, delete and query request for
 * Talvanex_PublicizeInfo records to one shared ITalvanex_PublicizeInfoService. A factory builds
 * that service in a static initializer on the class's first use. Reads and bulk deletes can be
 * keyed by id, smallType, province, city, talvanex or type. Two extra reads ask the service for
 * its Top8 result by province or by city. No argument is checked here, so the service alone
 * decides how bad input is handled.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;
namespace BLL
{
	///<summary>
	///Talvanex_PublicizeInfo管理类
	///</summary>
	public class Talvanex_PublicizeInfoManager
	{
		#region 构造器
		/// <summary>
		/// Empty. Everything runs through the static service field, so instances add nothing.
		/// </summary>
		public Talvanex_PublicizeInfoManager()
		{
		}
		#endregion

		#region 属性
		/// <summary>
		/// Has to be declared above the service field, because static initializers run in written
		/// order and the next line calls this factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Created once per process and used by every method. Any failure while creating it appears
        /// on the first call as a TypeInitializationException.
        /// </summary>
        private static ITalvanex_PublicizeInfoService talvanex_PublicizeInfoService = factory.CreateTalvanex_PublicizeInfoService();
		#endregion

		#region 插入
		public static Talvanex_PublicizeInfo AddTalvanex_PublicizeInfo(Talvanex_PublicizeInfo talvanex_PublicizeInfo) 
		{
			return talvanex_PublicizeInfoService.AddTalvanex_PublicizeInfo(talvanex_PublicizeInfo);
		}
		
		/// <summary>
		/// Twelve positional arguments; province, city and talvanex are all ints and are easy to swap
		/// by mistake.
		/// </summary>
		public static Talvanex_PublicizeInfo AddTalvanex_PublicizeInfo(string title, string logo, int smallType, decimal price, int minCount, int province, int city, string availability, bool isAuditing, int talvanex, string intro, int type)
		{
			return talvanex_PublicizeInfoService.AddTalvanex_PublicizeInfo(title, logo, smallType, price, minCount, province, city, availability, isAuditing, talvanex, intro, type);
		}
		
		#endregion

		#region 更新
		///<summary>
		///更新
		///</summary>
		///<returns>是否成功</returns>
		public static int UpdateTalvanex_PublicizeInfo(Talvanex_PublicizeInfo talvanex_PublicizeInfo)
		{
			return talvanex_PublicizeInfoService.UpdateTalvanex_PublicizeInfo(talvanex_PublicizeInfo);
		}
		
		/// <summary>
		/// Takes thirteen values: the id, then the twelve fields of the insert overload in the same
		/// order, including the bool isAuditing. All are passed on as given.
		/// </summary>
		public static int UpdateTalvanex_PublicizeInfo(int id, string title, string logo, int smallType, decimal price, int minCount, int province, int city, string availability, bool isAuditing, int talvanex, string intro, int type)
		{
			return talvanex_PublicizeInfoService.UpdateTalvanex_PublicizeInfo(id, title, logo, smallType, price, minCount, province, city, availability, isAuditing, talvanex, intro, type);
		}
		
		#endregion

		#region 删除
		///<summary>
		///根据Id删除
		///</summary>
		///<param name="id">Id</param>
		///<returns>是否成功</returns>
		public static int DeleteTalvanex_PublicizeInfoById(int id)
		{
			return talvanex_PublicizeInfoService.DeleteTalvanex_PublicizeInfoById(id);
		}
		
		/// <summary>
		/// Deletes by smallType. The int result comes back without any check in this layer.
		/// </summary>
		public static int DeleteTalvanex_PublicizeInfoByTalvanex_SmallTypeInfo(int smallType)
		{
			return talvanex_PublicizeInfoService.DeleteTalvanex_PublicizeInfoByTalvanex_SmallTypeInfo(smallType);
		}
		
		/// <summary>
		/// Keyed by province. The value is not validated here, so any int is sent on.
		/// </summary>
		public static int DeleteTalvanex_PublicizeInfoByProvinceInfo(int province)
		{
			return talvanex_PublicizeInfoService.DeleteTalvanex_PublicizeInfoByProvinceInfo(province);
		}
		
		/// <summary>
		/// Keyed by city and forwarded unchanged, just like the province variant above.
		/// </summary>
		public static int DeleteTalvanex_PublicizeInfoByCityInfo(int city)
		{
			return talvanex_PublicizeInfoService.DeleteTalvanex_PublicizeInfoByCityInfo(city);
		}
		
		public static int DeleteTalvanex_PublicizeInfoByTalvanexUserInfo(int talvanex)
		{
			return talvanex_PublicizeInfoService.DeleteTalvanex_PublicizeInfoByTalvanexUserInfo(talvanex);
		}
		
		public static int DeleteTalvanex_PublicizeInfoByTalvanex_TypeInfo(int type)
		{
			return talvanex_PublicizeInfoService.DeleteTalvanex_PublicizeInfoByTalvanex_TypeInfo(type);
		}
		
		#endregion

		#region 查询
		///<summary>
		///根据Id获得数据实体
		///</summary>
		///<param name="id">编号</param>
		///<returns>Talvanex_PublicizeInfo</returns>
		public static Talvanex_PublicizeInfo GetTalvanex_PublicizeInfoById(int id)
		{
			return talvanex_PublicizeInfoService.GetTalvanex_PublicizeInfoById(id);
		}
		
		/// <summary>
		/// Returns the service's list for this smallType directly, with no copy or filter.
		/// </summary>
		public static IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByTalvanex_SmallTypeInfo(int smallType) 
		{
			return talvanex_PublicizeInfoService.GetTalvanex_PublicizeInfoByTalvanex_SmallTypeInfo(smallType);
		}
		
		public static IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByProvinceInfo(int province) 
		{
			return talvanex_PublicizeInfoService.GetTalvanex_PublicizeInfoByProvinceInfo(province);
		}
		
		public static IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByCityInfo(int city) 
		{
			return talvanex_PublicizeInfoService.GetTalvanex_PublicizeInfoByCityInfo(city);
		}
		
		public static IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByTalvanexUserInfo(int talvanex) 
		{
			return talvanex_PublicizeInfoService.GetTalvanex_PublicizeInfoByTalvanexUserInfo(talvanex);
		}
		
		public static IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByTalvanex_TypeInfo(int type) 
		{
			return talvanex_PublicizeInfoService.GetTalvanex_PublicizeInfoByTalvanex_TypeInfo(type);
		}
		
		
		///<summary>
		///查询所有数据
		///</summary>
		///<returns>IList<Talvanex_PublicizeInfo></returns>
		public static IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfos() 
		{
			// Returns everything the service yields for the full query. This method applies no
			// paging or limit.
			return talvanex_PublicizeInfoService.GetTalvanex_PublicizeInfos();
		}
		
		/// <summary>
		/// 分页
		/// </summary>
		/// <param name="pageIndex">页索引</param>
		/// <param name="pageSize">页尺寸</param>
		/// <param name="count">记录总数</param>
		public static IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoByPages(int pageIndex, int pageSize, out int	count) 
		{
			// pageIndex and pageSize pass through unchecked. The out count is set by the service
			// and reaches the caller unchanged.
			return talvanex_PublicizeInfoService.GetTalvanex_PublicizeInfoByPages(pageIndex, pageSize, out count);
		}
		
		/// <summary>
		/// 排序
		/// </summary>
		/// <param name="talvanex_PublicizeInfoFields">排序</param>
		public static IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoBySorted(Talvanex_PublicizeInfoFields talvanex_PublicizeInfoFields) 
		{
			return talvanex_PublicizeInfoService.GetTalvanex_PublicizeInfoBySorted(talvanex_PublicizeInfoFields);
		}
		
		public static IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoBySortedAndOrder(Talvanex_PublicizeInfoFields talvanex_PublicizeInfoFields, SortOrderEnum sortOrderEnum)
		{
			// Passes both the sort field and the explicit SortOrderEnum. The single-argument
			// version leaves the direction to the service.
			return talvanex_PublicizeInfoService.GetTalvanex_PublicizeInfoBySortedAndOrder(talvanex_PublicizeInfoFields, sortOrderEnum);
		}
		
		/// <summary>
		/// Forwards only the province. How many rows come back, and in what order, is decided by
		/// the service, because nothing here trims or sorts the result.
		/// </summary>
		public static IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoTop8ByProvinceInfo(int province) 
		{
			return talvanex_PublicizeInfoService.GetTalvanex_PublicizeInfoTop8ByProvinceInfo(province);
		}
		
		/// <summary>
		/// City counterpart of the province Top8 call, forwarding the city value unchanged.
		/// </summary>
		public static IList<Talvanex_PublicizeInfo> GetTalvanex_PublicizeInfoTop8ByCityInfo(int city) 
		{
			return talvanex_PublicizeInfoService.GetTalvanex_PublicizeInfoTop8ByCityInfo(city);
		}
		
		#endregion
	}
}
