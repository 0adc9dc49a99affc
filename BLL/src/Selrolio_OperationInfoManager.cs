namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///Selrolio_OperationInfo管理
	///</summary>
	public class Selrolio_OperationInfoManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// Selrolio_OperationInfo数据访问抽象工厂
		private static ISelrolio_OperationInfoService selrolio_OperationInfoService = factory.CreateSelrolio_OperationInfoService();
		
		#region Selrolio_OperationInfo数据访问基本操作
		///<summary>
		///根据实体Zlgs_OperationInfo添加到数据库，由属性确定SQL
		///</summary>
		///<param name="selrolio_OperationInfo">Selrolio_OperationInfo实体</param>
		///<returns>Selrolio_OperationInfo实体</returns>
        public static Selrolio_OperationInfo AddSelrolio_OperationInfo( Selrolio_OperationInfo selrolio_OperationInfo )
        {
        	// The service is created once when the class is first used and shared by all calls.
        	return selrolio_OperationInfoService.AddSelrolio_OperationInfo( selrolio_OperationInfo );
        }
        ///<summary>
        ///根据属性添加记录
        ///</summary>
        ///<param name="selrolio">主键：selrolio</param>
        ///<param name="operation">主键：操作</param>
        public static Selrolio_OperationInfo AddSelrolio_OperationInfo( int selrolio, int operation )
        {
        	// The row only links a selrolio to an operation; both values are integer keys.
        	return selrolio_OperationInfoService.AddSelrolio_OperationInfo( selrolio, operation );
        }

		///<summary>
		///根据实体Zlgs_OperationInfo修改数据库记录
		///</summary>
		///<param name="selrolio_OperationInfo">Selrolio_OperationInfo实体</param>
		///<returns>影响行数</returns>
        public static int UpdateSelrolio_OperationInfo( Selrolio_OperationInfo selrolio_OperationInfo )
        {
        	return selrolio_OperationInfoService.UpdateSelrolio_OperationInfo( selrolio_OperationInfo );
        }
        ///<summary>
        ///根据实体字段修改记录
        ///</summary>
        ///<param name="id">主键：主键</param>
        ///<param name="selrolio">主键：selrolio</param>
        ///<param name="operation">主键：操作</param>
        ///<returns>影响行数</returns>
        public static int UpdateSelrolio_OperationInfo( int id, int selrolio, int operation )
        {
        	// The id picks the row, while selrolio and operation are replaced with the given keys.
        	return selrolio_OperationInfoService.UpdateSelrolio_OperationInfo( id, selrolio, operation );
        }

        ///<summary>
        ///根据主键删除数据库记录
		///</summary>
        ///<param name="id">主键：主键</param>
        ///<returns>影响行数</returns>
        public static int DeleteSelrolio_OperationInfoById( int id )
        {
        	return selrolio_OperationInfoService.DeleteSelrolio_OperationInfoById( id );
        }

        ///<summary>
        ///根据外键删除数据库记录
		///</summary>
        ///<param name="selrolio">主键：selrolio</param>
        ///<returns>影响行数</returns>
        public static int DeleteSelrolio_OperationInfoBySelrolioUserInfo( int selrolio )
        {
        	// Removes every link row for the given selrolio, so all its operations go in one call.
        	return selrolio_OperationInfoService.DeleteSelrolio_OperationInfoBySelrolioUserInfo( selrolio );
        }

        ///<summary>
        ///根据外键删除数据库记录
		///</summary>
        ///<param name="operation">主键：操作</param>
        ///<returns>影响行数</returns>
        public static int DeleteSelrolio_OperationInfoByOperationInfo( int operation )
        {
        	// Removes every link row for the given operation, across every selrolio.
        	return selrolio_OperationInfoService.DeleteSelrolio_OperationInfoByOperationInfo( operation );
        }

		///<summary>
		///根据主键获取实体Zlgs_OperationInfo
		///</summary>
        ///<param name="id">主键：主键</param>
		///<returns>Selrolio_OperationInfo实体</returns>
        public static Selrolio_OperationInfo GetSelrolio_OperationInfoById( int id )
        {
        	return selrolio_OperationInfoService.GetSelrolio_OperationInfoById( id );
        }

        ///<summary>
        ///根据外键获取实体
		///</summary>
        ///<param name="selrolio">主键：selrolio</param>
		///<returns>Selrolio_OperationInfo实体</returns>
        public static IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoBySelrolioUserInfo( int selrolio )
        {
        	// Returns a list because one selrolio can link to several operations.
        	return selrolio_OperationInfoService.GetSelrolio_OperationInfoBySelrolioUserInfo( selrolio );
        }

        ///<summary>
        ///根据外键获取实体
		///</summary>
        ///<param name="operation">主键：操作</param>
		///<returns>Selrolio_OperationInfo实体</returns>
        public static IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoByOperationInfo( int operation )
        {
        	// Returns a list because one operation can link to several selrolio.
        	return selrolio_OperationInfoService.GetSelrolio_OperationInfoByOperationInfo( operation );
        }
		///<summary>
		///获取Zlgs_OperationInfo实体列表
		///</summary>
		///<returns>Selrolio_OperationInfo实体列表</returns>
        public static IList<Selrolio_OperationInfo> GetSelrolio_OperationInfos()
        {
        	return selrolio_OperationInfoService.GetSelrolio_OperationInfos();
        }
        ///<summary>
        ///分页获取Zlgs_OperationInfo实体列表
        ///</summary>
        ///<param name="pageIndex">页索引</param>
        ///<param name="pageSize">页大小</param>
        ///<param name="count">总记录数</param>
        ///<returns>Selrolio_OperationInfo实体列表</returns>
        public static IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoByPages( int pageIndex, int pageSize, out int count)
        {
        	// count holds the total number of rows, not just the size of this page.
        	return selrolio_OperationInfoService.GetSelrolio_OperationInfoByPages(pageIndex, pageSize, out count);
        }
        ///<summary>
        ///分页、排序获取Zlgs_OperationInfo实体列表
        ///</summary>
        ///<param name="selrolio_OperationInfoFields">排序字段</param>
        ///<returns>Selrolio_OperationInfo实体列表</returns>
        public static IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoBySorted(Selrolio_OperationInfoFields selrolio_OperationInfoFields)
        {
        	return selrolio_OperationInfoService.GetSelrolio_OperationInfoBySorted(selrolio_OperationInfoFields);
        }

        ///<summary>
        ///分页、排序获取Zlgs_OperationInfo实体列表
        ///</summary>
        ///<param name="selrolio_OperationInfoFields">排序字段</param>
        ///<param name="sortOrderEnum">排序类型</param>
        ///<returns>Selrolio_OperationInfo实体列表</returns>
        public static IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoBySortedAndOrder(Selrolio_OperationInfoFields selrolio_OperationInfoFields, SortOrderEnum sortOrderEnum)
        {
        	// The sort field and direction go straight to the service.
        	return selrolio_OperationInfoService.GetSelrolio_OperationInfoBySortedAndOrder(selrolio_OperationInfoFields, sortOrderEnum);
        }
		#endregion
	}
}
