/*
 * Offers static add, update, delete and query calls for Selrolio_CarStatu records, each passed
 * unchanged to an ISelrolio_CarStatuService built from the common factory when the class is first
 * used. The factory field is initialized before the service field because static initializers run
 * in textual order. A failure in either one makes the class throw TypeInitializationException on
 * every later use. A record here carries only an id and a status string, and no method validates
 * input or changes results.
 */
namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///Selrolio_CarStatu管理
	///</summary>
	public class Selrolio_CarStatuManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// Selrolio_CarStatu数据访问抽象工厂
		private static ISelrolio_CarStatuService selrolio_CarStatuService = factory.CreateSelrolio_CarStatuService();
		
		#region Selrolio_CarStatu数据访问基本操作
		///<summary>
		///根据实体Zlgs_CarStatu添加到数据库，由属性确定SQL
		///</summary>
		///<param name="selrolio_CarStatu">Selrolio_CarStatu实体</param>
		///<returns>Selrolio_CarStatu实体</returns>
        public static Selrolio_CarStatu AddSelrolio_CarStatu( Selrolio_CarStatu selrolio_CarStatu )
        {
        	// The caller gets back the entity the service returns.
        	return selrolio_CarStatuService.AddSelrolio_CarStatu( selrolio_CarStatu );
        }
        ///<summary>
        ///根据属性添加记录
        ///</summary>
        ///<param name="status">车辆状态</param>
        public static Selrolio_CarStatu AddSelrolio_CarStatu( string status )
        {
        	// Only the status text is supplied, so the record's id is not chosen by the caller.
        	return selrolio_CarStatuService.AddSelrolio_CarStatu( status );
        }

		///<summary>
		///根据实体Zlgs_CarStatu修改数据库记录
		///</summary>
		///<param name="selrolio_CarStatu">Selrolio_CarStatu实体</param>
		///<returns>影响行数</returns>
        public static int UpdateSelrolio_CarStatu( Selrolio_CarStatu selrolio_CarStatu )
        {
        	// The result is the affected-row count from the service, and 0 means nothing was
        	// updated.
        	return selrolio_CarStatuService.UpdateSelrolio_CarStatu( selrolio_CarStatu );
        }
        ///<summary>
        ///根据实体字段修改记录
        ///</summary>
        ///<param name="id">属性：车辆状态表Id</param>
        ///<param name="status">车辆状态</param>
        ///<returns>影响行数</returns>
        public static int UpdateSelrolio_CarStatu( int id, string  status )
        {
        	// id picks the row and status is its new text. An empty or null status is passed on
        	// without any check.
        	return selrolio_CarStatuService.UpdateSelrolio_CarStatu( id, status );
        }

        ///<summary>
        ///根据主键删除数据库记录
		///</summary>
        ///<param name="id">主键：车辆状态表Id</param>
        ///<returns>影响行数</returns>
        public static int DeleteSelrolio_CarStatuById( int id )
        {
        	// Returns the affected-row count, where 0 means no row had that id.
        	return selrolio_CarStatuService.DeleteSelrolio_CarStatuById( id );
        }

		///<summary>
		///根据主键获取实体Zlgs_CarStatu
		///</summary>
        ///<param name="id">主键：车辆状态表Id</param>
		///<returns>Selrolio_CarStatu实体</returns>
        public static Selrolio_CarStatu GetSelrolio_CarStatuById( int id )
        {
        	// The result for an id with no row depends on the service.
        	return selrolio_CarStatuService.GetSelrolio_CarStatuById( id );
        }
		///<summary>
		///获取Zlgs_CarStatu实体列表
		///</summary>
		///<returns>Selrolio_CarStatu实体列表</returns>
        public static IList<Selrolio_CarStatu> GetSelrolio_CarStatus()
        {
        	// Returns every status record the service yields, unpaged.
        	return selrolio_CarStatuService.GetSelrolio_CarStatus();
        }
        ///<summary>
        ///分页获取Zlgs_CarStatu实体列表
        ///</summary>
        ///<param name="pageIndex">页索引</param>
        ///<param name="pageSize">页大小</param>
        ///<param name="count">总记录数</param>
        ///<returns>Selrolio_CarStatu实体列表</returns>
        public static IList<Selrolio_CarStatu> GetSelrolio_CarStatuByPages( int pageIndex, int pageSize, out int count)
        {
        	// The total record count reaches the caller through the out parameter set by the
        	// service. Page values are not checked here.
        	return selrolio_CarStatuService.GetSelrolio_CarStatuByPages(pageIndex, pageSize, out count);
        }
        ///<summary>
        ///分页、排序获取Zlgs_CarStatu实体列表
        ///</summary>
        ///<param name="selrolio_CarStatuFields">排序字段</param>
        ///<returns>Selrolio_CarStatu实体列表</returns>
        public static IList<Selrolio_CarStatu> GetSelrolio_CarStatuBySorted(Selrolio_CarStatuFields selrolio_CarStatuFields)
        {
        	// This overload gives only the sort field and leaves the direction to the service.
        	return selrolio_CarStatuService.GetSelrolio_CarStatuBySorted(selrolio_CarStatuFields);
        }

        ///<summary>
        ///分页、排序获取Zlgs_CarStatu实体列表
        ///</summary>
        ///<param name="selrolio_CarStatuFields">排序字段</param>
        ///<param name="sortOrderEnum">排序类型</param>
        ///<returns>Selrolio_CarStatu实体列表</returns>
        public static IList<Selrolio_CarStatu> GetSelrolio_CarStatuBySortedAndOrder(Selrolio_CarStatuFields selrolio_CarStatuFields, SortOrderEnum sortOrderEnum)
        {
        	// Like the overload above, with the direction set by sortOrderEnum.
        	return selrolio_CarStatuService.GetSelrolio_CarStatuBySortedAndOrder(selrolio_CarStatuFields, sortOrderEnum);
        }
		#endregion
	}
}
