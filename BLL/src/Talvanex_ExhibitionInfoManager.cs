/*
 * Offers static add, update, delete and query calls for Talvanex_ExhibitionInfo records by passing
 * each call unchanged to an ITalvanex_ExhibitionInfoService made by the common factory. The two
 * static fields are set in textual order when the class is first used, so the factory exists
 * before the service is created. An exception there turns every later use of the class into a
 * TypeInitializationException. Each record refers to a province and a city by integer value, and
 * besides the id-based calls there are delete and list calls keyed on either one of them. No
 * method checks arguments or adjusts what the service returns.
 */
namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///Talvanex_ExhibitionInfo管理
	///</summary>
	public class Talvanex_ExhibitionInfoManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// Talvanex_ExhibitionInfo数据访问抽象工厂
		private static ITalvanex_ExhibitionInfoService talvanex_ExhibitionInfoService = factory.CreateTalvanex_ExhibitionInfoService();
		
		#region Talvanex_ExhibitionInfo数据访问基本操作
		///<summary>
		///根据实体Cfcm_ExhibitionInfo添加到数据库，由属性确定SQL
		///</summary>
		///<param name="talvanex_ExhibitionInfo">Talvanex_ExhibitionInfo实体</param>
		///<returns>Talvanex_ExhibitionInfo实体</returns>
        public static Talvanex_ExhibitionInfo AddTalvanex_ExhibitionInfo( Talvanex_ExhibitionInfo talvanex_ExhibitionInfo )
        {
        	// The caller gets back the entity the service returns, which may differ from the
        	// object passed in.
        	return talvanex_ExhibitionInfoService.AddTalvanex_ExhibitionInfo( talvanex_ExhibitionInfo );
        }
        ///<summary>
        ///根据属性添加记录
        ///</summary>
        ///<param name="branchName">属性：分公司名字</param>
        ///<param name="province">省</param>
        ///<param name="city">市</param>
        ///<param name="linkMen">联系人</param>
        ///<param name="linkTel">联系人電話</param>
        ///<param name="product">属性：產品</param>
        ///<param name="remark">备注</param>
        public static Talvanex_ExhibitionInfo AddTalvanex_ExhibitionInfo( string branchName, int province, int city, string  linkMen, string  linkTel, string  product, string  remark )
        {
        	// No id is passed, so the record's key is not set by the caller. province and city are
        	// passed as integers with no check that the city lies in the province.
        	return talvanex_ExhibitionInfoService.AddTalvanex_ExhibitionInfo( branchName, province, city, linkMen, linkTel, product, remark );
        }

		///<summary>
		///根据实体Cfcm_ExhibitionInfo修改数据库记录
		///</summary>
		///<param name="talvanex_ExhibitionInfo">Talvanex_ExhibitionInfo实体</param>
		///<returns>影响行数</returns>
        public static int UpdateTalvanex_ExhibitionInfo( Talvanex_ExhibitionInfo talvanex_ExhibitionInfo )
        {
        	// Returns the service's affected-row count, where 0 means no row was changed.
        	return talvanex_ExhibitionInfoService.UpdateTalvanex_ExhibitionInfo( talvanex_ExhibitionInfo );
        }
        ///<summary>
        ///根据实体字段修改记录
        ///</summary>
        ///<param name="id">主键：主键</param>
        ///<param name="branchName">属性：分公司名字</param>
        ///<param name="province">省</param>
        ///<param name="city">市</param>
        ///<param name="linkMen">联系人</param>
        ///<param name="linkTel">联系人電話</param>
        ///<param name="product">属性：產品</param>
        ///<param name="remark">备注</param>
        ///<returns>影响行数</returns>
        public static int UpdateTalvanex_ExhibitionInfo( int id, string branchName, int province, int city, string  linkMen, string  linkTel, string  product, string  remark )
        {
        	// All seven fields are sent with the id that picks the row, so changing one field
        	// still needs the current values of the others. province and city are not checked
        	// against each other here.
        	return talvanex_ExhibitionInfoService.UpdateTalvanex_ExhibitionInfo( id, branchName, province, city, linkMen, linkTel, product, remark );
        }

        ///<summary>
        ///根据主键删除数据库记录
		///</summary>
        ///<param name="id">主键：主键</param>
        ///<returns>影响行数</returns>
        public static int DeleteTalvanex_ExhibitionInfoById( int id )
        {
        	// Returns the affected-row count for the single id, so 0 means no such row.
        	return talvanex_ExhibitionInfoService.DeleteTalvanex_ExhibitionInfoById( id );
        }

        ///<summary>
        ///根据外键删除数据库记录
		///</summary>
        ///<param name="province">省</param>
        ///<returns>影响行数</returns>
        public static int DeleteTalvanex_ExhibitionInfoByProvinceInfo( int province )
        {
        	// Deletes every exhibition row with the given province in one call, so the count can
        	// be above one. Rows are matched on the province value, not on city.
        	return talvanex_ExhibitionInfoService.DeleteTalvanex_ExhibitionInfoByProvinceInfo( province );
        }

        ///<summary>
        ///根据外键删除数据库记录
		///</summary>
        ///<param name="city">市</param>
        ///<returns>影响行数</returns>
        public static int DeleteTalvanex_ExhibitionInfoByCityInfo( int city )
        {
        	// Deletes every row with the given city. Calling this after the province delete above
        	// only removes rows whose province differed.
        	return talvanex_ExhibitionInfoService.DeleteTalvanex_ExhibitionInfoByCityInfo( city );
        }

		///<summary>
		///根据主键获取实体Cfcm_ExhibitionInfo
		///</summary>
        ///<param name="id">主键：主键</param>
		///<returns>Talvanex_ExhibitionInfo实体</returns>
        public static Talvanex_ExhibitionInfo GetTalvanex_ExhibitionInfoById( int id )
        {
        	// The result for an id with no row is decided by the service.
        	return talvanex_ExhibitionInfoService.GetTalvanex_ExhibitionInfoById( id );
        }

        ///<summary>
        ///根据外键获取实体
		///</summary>
        ///<param name="province">省</param>
		///<returns>Talvanex_ExhibitionInfo实体</returns>
        public static IList<Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoByProvinceInfo( int province )
        {
        	// Returns a list because many rows can share one province. An empty list or null for
        	// no matches depends on the service.
        	return talvanex_ExhibitionInfoService.GetTalvanex_ExhibitionInfoByProvinceInfo( province );
        }

        ///<summary>
        ///根据外键获取实体
		///</summary>
        ///<param name="city">市</param>
		///<returns>Talvanex_ExhibitionInfo实体</returns>
        public static IList<Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoByCityInfo( int city )
        {
        	// Returns a list because several rows can share one city.
        	return talvanex_ExhibitionInfoService.GetTalvanex_ExhibitionInfoByCityInfo( city );
        }
		///<summary>
		///获取Cfcm_ExhibitionInfo实体列表
		///</summary>
		///<returns>Talvanex_ExhibitionInfo实体列表</returns>
        public static IList<Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfos()
        {
        	// Returns the service's full list, without filtering by province or city.
        	return talvanex_ExhibitionInfoService.GetTalvanex_ExhibitionInfos();
        }
        ///<summary>
        ///分页获取Cfcm_ExhibitionInfo实体列表
        ///</summary>
        ///<param name="pageIndex">页索引</param>
        ///<param name="pageSize">页大小</param>
        ///<param name="count">总记录数</param>
        ///<returns>Talvanex_ExhibitionInfo实体列表</returns>
        public static IList<Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoByPages( int pageIndex, int pageSize, out int count)
        {
        	// The total record count comes back through the out parameter set by the service.
        	// pageIndex and pageSize are not range-checked here.
        	return talvanex_ExhibitionInfoService.GetTalvanex_ExhibitionInfoByPages(pageIndex, pageSize, out count);
        }
        ///<summary>
        ///分页、排序获取Cfcm_ExhibitionInfo实体列表
        ///</summary>
        ///<param name="talvanex_ExhibitionInfoFields">排序字段</param>
        ///<returns>Talvanex_ExhibitionInfo实体列表</returns>
        public static IList<Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoBySorted(Talvanex_ExhibitionInfoFields talvanex_ExhibitionInfoFields)
        {
        	// This overload passes only the sort field and leaves the direction to the service.
        	return talvanex_ExhibitionInfoService.GetTalvanex_ExhibitionInfoBySorted(talvanex_ExhibitionInfoFields);
        }

        ///<summary>
        ///分页、排序获取Cfcm_ExhibitionInfo实体列表
        ///</summary>
        ///<param name="talvanex_ExhibitionInfoFields">排序字段</param>
        ///<param name="sortOrderEnum">排序类型</param>
        ///<returns>Talvanex_ExhibitionInfo实体列表</returns>
        public static IList<Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoBySortedAndOrder(Talvanex_ExhibitionInfoFields talvanex_ExhibitionInfoFields, SortOrderEnum sortOrderEnum)
        {
        	// Adds an explicit direction through sortOrderEnum, and is otherwise the same as the
        	// overload above.
        	return talvanex_ExhibitionInfoService.GetTalvanex_ExhibitionInfoBySortedAndOrder(talvanex_ExhibitionInfoFields, sortOrderEnum);
        }
		#endregion
	}
}
