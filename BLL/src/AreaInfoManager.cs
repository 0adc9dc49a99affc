namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///AreaInfo管理
	///</summary>
	public class AreaInfoManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// AreaInfo数据访问抽象工厂
		private static IAreaInfoService areaInfoService = factory.CreateAreaInfoService();
		
		#region AreaInfo数据访问基本操作
		///<summary>
		///根据实体AreaInfo添加到数据库，由属性确定SQL
		///</summary>
		///<param name="areaInfo">AreaInfo实体</param>
		///<returns>AreaInfo实体</returns>
        public static AreaInfo AddAreaInfo( AreaInfo areaInfo )
        {
        	// Pure pass-through; the service decides what comes back on failure.
        	return areaInfoService.AddAreaInfo( areaInfo );
        }
        ///<summary>
        ///根据属性添加记录
        ///</summary>
        ///<param name="areaName">地区名称</param>
        ///<param name="city">城市Id</param>
        public static AreaInfo AddAreaInfo( string areaName, int city )
        {
        	// city is a foreign key id; the area is attached to that city row.
        	return areaInfoService.AddAreaInfo( areaName, city );
        }

		///<summary>
		///根据实体AreaInfo修改数据库记录
		///</summary>
		///<param name="areaInfo">AreaInfo实体</param>
		///<returns>影响行数</returns>
        public static int UpdateAreaInfo( AreaInfo areaInfo )
        {
        	return areaInfoService.UpdateAreaInfo( areaInfo );
        }
        ///<summary>
        ///根据实体字段修改记录
        ///</summary>
        ///<param name="id">主键：Id编号</param>
        ///<param name="areaName">地区名称</param>
        ///<param name="city">城市Id</param>
        ///<returns>影响行数</returns>
        public static int UpdateAreaInfo( int id, string  areaName, int city )
        {
        	return areaInfoService.UpdateAreaInfo( id, areaName, city );
        }

        ///<summary>
        ///根据主键删除数据库记录
		///</summary>
        ///<param name="id">主键：Id编号</param>
        ///<returns>影响行数</returns>
        public static int DeleteAreaInfoById( int id )
        {
        	return areaInfoService.DeleteAreaInfoById( id );
        }

        ///<summary>
        ///根据外键删除数据库记录
		///</summary>
        ///<param name="city">城市Id</param>
        ///<returns>影响行数</returns>
        public static int DeleteAreaInfoByCityInfo( int city )
        {
        	// Removes every area under the given city at once.
        	return areaInfoService.DeleteAreaInfoByCityInfo( city );
        }

		///<summary>
		///根据主键获取实体AreaInfo
		///</summary>
        ///<param name="id">主键：Id编号</param>
		///<returns>AreaInfo实体</returns>
        public static AreaInfo GetAreaInfoById( int id )
        {
        	return areaInfoService.GetAreaInfoById( id );
        }

        ///<summary>
        ///根据外键获取实体
		///</summary>
        ///<param name="city">城市Id</param>
		///<returns>AreaInfo实体</returns>
        public static IList<AreaInfo> GetAreaInfoByCityInfo( int city )
        {
        	// Returns all areas of one city, which may be several.
        	return areaInfoService.GetAreaInfoByCityInfo( city );
        }
		///<summary>
		///获取AreaInfo实体列表
		///</summary>
		///<returns>AreaInfo实体列表</returns>
        public static IList<AreaInfo> GetAreaInfos()
        {
        	return areaInfoService.GetAreaInfos();
        }
        ///<summary>
        ///分页获取AreaInfo实体列表
        ///</summary>
        ///<param name="pageIndex">页索引</param>
        ///<param name="pageSize">页大小</param>
        ///<param name="count">总记录数</param>
        ///<returns>AreaInfo实体列表</returns>
        public static IList<AreaInfo> GetAreaInfoByPages( int pageIndex, int pageSize, out int count)
        {
        	// The total row count comes back through count, separately from the page.
        	return areaInfoService.GetAreaInfoByPages(pageIndex, pageSize, out count);
        }
        ///<summary>
        ///分页、排序获取AreaInfo实体列表
        ///</summary>
        ///<param name="areaInfoFields">排序字段</param>
        ///<returns>AreaInfo实体列表</returns>
        public static IList<AreaInfo> GetAreaInfoBySorted(AreaInfoFields areaInfoFields)
        {
        	return areaInfoService.GetAreaInfoBySorted(areaInfoFields);
        }

        ///<summary>
        ///分页、排序获取AreaInfo实体列表
        ///</summary>
        ///<param name="areaInfoFields">排序字段</param>
        ///<param name="sortOrderEnum">排序类型</param>
        ///<returns>AreaInfo实体列表</returns>
        public static IList<AreaInfo> GetAreaInfoBySortedAndOrder(AreaInfoFields areaInfoFields, SortOrderEnum sortOrderEnum)
        {
        	// Ordering is done entirely by the service.
        	return areaInfoService.GetAreaInfoBySortedAndOrder(areaInfoFields, sortOrderEnum);
        }
		#endregion
	}
}
