/*
 * Offers static add, update, delete and query calls for Midalio_ProjectInfo records, and each one
 * hands its arguments to an IMidalio_ProjectInfoService and returns that service's result
 * unchanged. Static field initializers run in textual order on first use of the class, so the
 * factory exists before the service is created from it. If either initializer throws, the class
 * fails with a TypeInitializationException and stays unusable. Nothing here checks arguments, so
 * null entities, unknown ids and odd page values are handled only by the service.
 */
namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///Midalio_ProjectInfo管理
	///</summary>
	public class Midalio_ProjectInfoManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// Midalio_ProjectInfo数据访问抽象工厂
		private static IMidalio_ProjectInfoService midalio_ProjectInfoService = factory.CreateMidalio_ProjectInfoService();
		
		#region Midalio_ProjectInfo数据访问基本操作
		///<summary>
		///根据实体Wydc_ProjectInfo添加到数据库，由属性确定SQL
		///</summary>
		///<param name="midalio_ProjectInfo">Midalio_ProjectInfo实体</param>
		///<returns>Midalio_ProjectInfo实体</returns>
        public static Midalio_ProjectInfo AddMidalio_ProjectInfo( Midalio_ProjectInfo midalio_ProjectInfo )
        {
        	// The entity goes to the service as is, and the caller gets back the entity the
        	// service returns, not necessarily the object passed in.
        	return midalio_ProjectInfoService.AddMidalio_ProjectInfo( midalio_ProjectInfo );
        }
        ///<summary>
        ///根据属性添加记录
        ///</summary>
        ///<param name="projectName">属性：项目名称</param>
        ///<param name="projectIntro">属性：项目简介</param>
        ///<param name="finishTime">完成时间</param>
        public static Midalio_ProjectInfo AddMidalio_ProjectInfo( string projectName, string  projectIntro, string  finishTime )
        {
        	// No id is passed, so the caller cannot choose the new record's key. finishTime stays
        	// a string, and no date parsing happens here.
        	return midalio_ProjectInfoService.AddMidalio_ProjectInfo( projectName, projectIntro, finishTime );
        }

		///<summary>
		///根据实体Wydc_ProjectInfo修改数据库记录
		///</summary>
		///<param name="midalio_ProjectInfo">Midalio_ProjectInfo实体</param>
		///<returns>影响行数</returns>
        public static int UpdateMidalio_ProjectInfo( Midalio_ProjectInfo midalio_ProjectInfo )
        {
        	// The result is the service's affected-row count, so 0 means no row was changed.
        	return midalio_ProjectInfoService.UpdateMidalio_ProjectInfo( midalio_ProjectInfo );
        }
        ///<summary>
        ///根据实体字段修改记录
        ///</summary>
        ///<param name="id">主键：主键</param>
        ///<param name="projectName">属性：项目名称</param>
        ///<param name="projectIntro">属性：项目简介</param>
        ///<param name="finishTime">完成时间</param>
        ///<returns>影响行数</returns>
        public static int UpdateMidalio_ProjectInfo( int id, string  projectName, string  projectIntro, string  finishTime )
        {
        	// Every field is sent along with the id that picks the row, so a caller changing one
        	// field must still supply the current values of the other two.
        	return midalio_ProjectInfoService.UpdateMidalio_ProjectInfo( id, projectName, projectIntro, finishTime );
        }

        ///<summary>
        ///根据主键删除数据库记录
		///</summary>
        ///<param name="id">主键：主键</param>
        ///<returns>影响行数</returns>
        public static int DeleteMidalio_ProjectInfoById( int id )
        {
        	// Returns the affected-row count, so 0 means no row had that id.
        	return midalio_ProjectInfoService.DeleteMidalio_ProjectInfoById( id );
        }

		///<summary>
		///根据主键获取实体Wydc_ProjectInfo
		///</summary>
        ///<param name="id">主键：主键</param>
		///<returns>Midalio_ProjectInfo实体</returns>
        public static Midalio_ProjectInfo GetMidalio_ProjectInfoById( int id )
        {
        	// What comes back for an id with no row is decided by the service, not by this method.
        	return midalio_ProjectInfoService.GetMidalio_ProjectInfoById( id );
        }
		///<summary>
		///获取Wydc_ProjectInfo实体列表
		///</summary>
		///<returns>Midalio_ProjectInfo实体列表</returns>
        public static IList<Midalio_ProjectInfo> GetMidalio_ProjectInfos()
        {
        	// Returns the service's full list without filtering or paging.
        	return midalio_ProjectInfoService.GetMidalio_ProjectInfos();
        }
        ///<summary>
        ///分页获取Wydc_ProjectInfo实体列表
        ///</summary>
        ///<param name="pageIndex">页索引</param>
        ///<param name="pageSize">页大小</param>
        ///<param name="count">总记录数</param>
        ///<returns>Midalio_ProjectInfo实体列表</returns>
        public static IList<Midalio_ProjectInfo> GetMidalio_ProjectInfoByPages( int pageIndex, int pageSize, out int count)
        {
        	// count is filled by the service through the out parameter and passed straight back to
        	// the caller. pageIndex and pageSize get no range check here.
        	return midalio_ProjectInfoService.GetMidalio_ProjectInfoByPages(pageIndex, pageSize, out count);
        }
        ///<summary>
        ///分页、排序获取Wydc_ProjectInfo实体列表
        ///</summary>
        ///<param name="midalio_ProjectInfoFields">排序字段</param>
        ///<returns>Midalio_ProjectInfo实体列表</returns>
        public static IList<Midalio_ProjectInfo> GetMidalio_ProjectInfoBySorted(Midalio_ProjectInfoFields midalio_ProjectInfoFields)
        {
        	// The sort field goes through unchanged, and this overload leaves the sort direction
        	// to the service.
        	return midalio_ProjectInfoService.GetMidalio_ProjectInfoBySorted(midalio_ProjectInfoFields);
        }

        ///<summary>
        ///分页、排序获取Wydc_ProjectInfo实体列表
        ///</summary>
        ///<param name="midalio_ProjectInfoFields">排序字段</param>
        ///<param name="sortOrderEnum">排序类型</param>
        ///<returns>Midalio_ProjectInfo实体列表</returns>
        public static IList<Midalio_ProjectInfo> GetMidalio_ProjectInfoBySortedAndOrder(Midalio_ProjectInfoFields midalio_ProjectInfoFields, SortOrderEnum sortOrderEnum)
        {
        	// Same as the overload above, but the caller also fixes the sort direction with
        	// sortOrderEnum.
        	return midalio_ProjectInfoService.GetMidalio_ProjectInfoBySortedAndOrder(midalio_ProjectInfoFields, sortOrderEnum);
        }
		#endregion
	}
}
