namespace BLL
{
	using System;
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///Talvanex_NewsInfo管理
	///</summary>
	public class Talvanex_NewsInfoManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// Talvanex_NewsInfo数据访问抽象工厂
		private static ITalvanex_NewsInfoService talvanex_NewsInfoService = factory.CreateTalvanex_NewsInfoService();
		
		#region Talvanex_NewsInfo数据访问基本操作
		///<summary>
		///根据实体Cfcm_NewsInfo添加到数据库，由属性确定SQL
		///</summary>
		///<param name="talvanex_NewsInfo">Talvanex_NewsInfo实体</param>
		///<returns>Talvanex_NewsInfo实体</returns>
        public static Talvanex_NewsInfo AddTalvanex_NewsInfo( Talvanex_NewsInfo talvanex_NewsInfo )
        {
        	// Pure pass-through with no validation here: whatever the data-access service does on
        	// a null entity or a failed insert reaches the caller unchanged.
        	return talvanex_NewsInfoService.AddTalvanex_NewsInfo( talvanex_NewsInfo );
        }
        ///<summary>
        ///根据属性添加记录
        ///</summary>
        ///<param name="title">属性：标题</param>
        ///<param name="content">属性：内容</param>
        ///<param name="applyTime">属性：申请时间</param>
        ///<param name="talvanex">普法宣教</param>
        public static Talvanex_NewsInfo AddTalvanex_NewsInfo( string title, string  content, DateTime applyTime, int talvanex )
        {
        	// The arguments are handed on in the same order the service declares them, so swapping
        	// title and content would compile and silently store them the wrong way round.
        	return talvanex_NewsInfoService.AddTalvanex_NewsInfo( title, content, applyTime, talvanex );
        }

		///<summary>
		///根据实体Cfcm_NewsInfo修改数据库记录
		///</summary>
		///<param name="talvanex_NewsInfo">Talvanex_NewsInfo实体</param>
		///<returns>影响行数</returns>
        public static int UpdateTalvanex_NewsInfo( Talvanex_NewsInfo talvanex_NewsInfo )
        {
        	return talvanex_NewsInfoService.UpdateTalvanex_NewsInfo( talvanex_NewsInfo );
        }
        ///<summary>
        ///根据实体字段修改记录
        ///</summary>
        ///<param name="id">主键：主键</param>
        ///<param name="title">属性：标题</param>
        ///<param name="content">属性：内容</param>
        ///<param name="applyTime">属性：申请时间</param>
        ///<param name="talvanex">普法宣教</param>
        ///<returns>影响行数</returns>
        public static int UpdateTalvanex_NewsInfo( int id, string title, string  content, DateTime applyTime, int talvanex )
        {
        	// The id selects the row and the other fields overwrite it; the returned count is zero
        	// when no row has that id.
        	return talvanex_NewsInfoService.UpdateTalvanex_NewsInfo( id, title, content, applyTime, talvanex );
        }

        ///<summary>
        ///根据主键删除数据库记录
		///</summary>
        ///<param name="id">主键：主键</param>
        ///<returns>影响行数</returns>
        public static int DeleteTalvanex_NewsInfoById( int id )
        {
        	return talvanex_NewsInfoService.DeleteTalvanex_NewsInfoById( id );
        }

        ///<summary>
        ///根据外键删除数据库记录
		///</summary>
        ///<param name="talvanex">普法宣教</param>
        ///<returns>影响行数</returns>
        public static int DeleteTalvanex_NewsInfoByTalvanexUserInfo( int talvanex )
        {
        	// Removes every news row tied to the given talvanex value, so one call can delete many
        	// rows.
        	return talvanex_NewsInfoService.DeleteTalvanex_NewsInfoByTalvanexUserInfo( talvanex );
        }

		///<summary>
		///根据主键获取实体Cfcm_NewsInfo
		///</summary>
        ///<param name="id">主键：主键</param>
		///<returns>Talvanex_NewsInfo实体</returns>
        public static Talvanex_NewsInfo GetTalvanex_NewsInfoById( int id )
        {
        	return talvanex_NewsInfoService.GetTalvanex_NewsInfoById( id );
        }

        ///<summary>
        ///根据外键获取实体
		///</summary>
        ///<param name="talvanex">普法宣教</param>
		///<returns>Talvanex_NewsInfo实体</returns>
        public static IList<Talvanex_NewsInfo> GetTalvanex_NewsInfoByTalvanexUserInfo( int talvanex )
        {
        	// Returns a list because several news rows may share one talvanex value.
        	return talvanex_NewsInfoService.GetTalvanex_NewsInfoByTalvanexUserInfo( talvanex );
        }
		///<summary>
		///获取Cfcm_NewsInfo实体列表
		///</summary>
		///<returns>Talvanex_NewsInfo实体列表</returns>
        public static IList<Talvanex_NewsInfo> GetTalvanex_NewsInfos()
        {
        	return talvanex_NewsInfoService.GetTalvanex_NewsInfos();
        }
        ///<summary>
        ///分页获取Cfcm_NewsInfo实体列表
        ///</summary>
        ///<param name="pageIndex">页索引</param>
        ///<param name="pageSize">页大小</param>
        ///<param name="count">总记录数</param>
        ///<returns>Talvanex_NewsInfo实体列表</returns>
        public static IList<Talvanex_NewsInfo> GetTalvanex_NewsInfoByPages( int pageIndex, int pageSize, out int count)
        {
        	// The total row count comes back through count, separately from the page of rows, so
        	// callers can work out the number of pages.
        	return talvanex_NewsInfoService.GetTalvanex_NewsInfoByPages(pageIndex, pageSize, out count);
        }
        ///<summary>
        ///分页、排序获取Cfcm_NewsInfo实体列表
        ///</summary>
        ///<param name="talvanex_NewsInfoFields">排序字段</param>
        ///<returns>Talvanex_NewsInfo实体列表</returns>
        public static IList<Talvanex_NewsInfo> GetTalvanex_NewsInfoBySorted(Talvanex_NewsInfoFields talvanex_NewsInfoFields)
        {
        	return talvanex_NewsInfoService.GetTalvanex_NewsInfoBySorted(talvanex_NewsInfoFields);
        }

        ///<summary>
        ///分页、排序获取Cfcm_NewsInfo实体列表
        ///</summary>
        ///<param name="talvanex_NewsInfoFields">排序字段</param>
        ///<param name="sortOrderEnum">排序类型</param>
        ///<returns>Talvanex_NewsInfo实体列表</returns>
        public static IList<Talvanex_NewsInfo> GetTalvanex_NewsInfoBySortedAndOrder(Talvanex_NewsInfoFields talvanex_NewsInfoFields, SortOrderEnum sortOrderEnum)
        {
        	// Sorting is done by the service; this layer adds no ordering of its own.
        	return talvanex_NewsInfoService.GetTalvanex_NewsInfoBySortedAndOrder(talvanex_NewsInfoFields, sortOrderEnum);
        }
		#endregion
	}
}
