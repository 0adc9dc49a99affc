/*
 * Offers static add, update, delete and query calls for UserTypeInfo records, each forwarded
 * unchanged to an IUserTypeInfoService that the common factory creates on first use of the class.
 * Static initializers run in textual order, so the factory is ready before the service field is
 * set. An exception in either one leaves the class throwing TypeInitializationException. A record
 * here holds an id and a user type name, and nothing in these methods validates input.
 */
namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///UserTypeInfo管理
	///</summary>
	public class UserTypeInfoManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// UserTypeInfo数据访问抽象工厂
		private static IUserTypeInfoService userTypeInfoService = factory.CreateUserTypeInfoService();
		
		#region UserTypeInfo数据访问基本操作
		///<summary>
		///根据实体UserTypeInfo添加到数据库，由属性确定SQL
		///</summary>
		///<param name="userTypeInfo">UserTypeInfo实体</param>
		///<returns>UserTypeInfo实体</returns>
        public static UserTypeInfo AddUserTypeInfo( UserTypeInfo userTypeInfo )
        {
        	// The caller gets back the entity the service returns.
        	return userTypeInfoService.AddUserTypeInfo( userTypeInfo );
        }
        ///<summary>
        ///根据属性添加记录
        ///</summary>
        ///<param name="userTypeName">用户类型名称</param>
        public static UserTypeInfo AddUserTypeInfo( string userTypeName )
        {
        	// Only the name is given, so the new record's id is not chosen by the caller.
        	// Duplicate or empty names are not rejected here.
        	return userTypeInfoService.AddUserTypeInfo( userTypeName );
        }

		///<summary>
		///根据实体UserTypeInfo修改数据库记录
		///</summary>
		///<param name="userTypeInfo">UserTypeInfo实体</param>
		///<returns>影响行数</returns>
        public static int UpdateUserTypeInfo( UserTypeInfo userTypeInfo )
        {
        	// Returns the service's affected-row count, so 0 means no row was changed.
        	return userTypeInfoService.UpdateUserTypeInfo( userTypeInfo );
        }
        ///<summary>
        ///根据实体字段修改记录
        ///</summary>
        ///<param name="id">主键：Id编号</param>
        ///<param name="userTypeName">用户类型名称</param>
        ///<returns>影响行数</returns>
        public static int UpdateUserTypeInfo( int id, string  userTypeName )
        {
        	// id picks the row and userTypeName becomes its new name, with no check on the name.
        	return userTypeInfoService.UpdateUserTypeInfo( id, userTypeName );
        }

        ///<summary>
        ///根据主键删除数据库记录
		///</summary>
        ///<param name="id">主键：Id编号</param>
        ///<returns>影响行数</returns>
        public static int DeleteUserTypeInfoById( int id )
        {
        	// Returns the affected-row count, and 0 means no user type had that id.
        	return userTypeInfoService.DeleteUserTypeInfoById( id );
        }

		///<summary>
		///根据主键获取实体UserTypeInfo
		///</summary>
        ///<param name="id">主键：Id编号</param>
		///<returns>UserTypeInfo实体</returns>
        public static UserTypeInfo GetUserTypeInfoById( int id )
        {
        	// The result for an unknown id depends on the service.
        	return userTypeInfoService.GetUserTypeInfoById( id );
        }
		///<summary>
		///获取UserTypeInfo实体列表
		///</summary>
		///<returns>UserTypeInfo实体列表</returns>
        public static IList<UserTypeInfo> GetUserTypeInfos()
        {
        	// Returns the full list from the service, unpaged.
        	return userTypeInfoService.GetUserTypeInfos();
        }
        ///<summary>
        ///分页获取UserTypeInfo实体列表
        ///</summary>
        ///<param name="pageIndex">页索引</param>
        ///<param name="pageSize">页大小</param>
        ///<param name="count">总记录数</param>
        ///<returns>UserTypeInfo实体列表</returns>
        public static IList<UserTypeInfo> GetUserTypeInfoByPages( int pageIndex, int pageSize, out int count)
        {
        	// The total record count is set by the service through the out parameter. The page
        	// arguments are not checked here.
        	return userTypeInfoService.GetUserTypeInfoByPages(pageIndex, pageSize, out count);
        }
        ///<summary>
        ///分页、排序获取UserTypeInfo实体列表
        ///</summary>
        ///<param name="userTypeInfoFields">排序字段</param>
        ///<returns>UserTypeInfo实体列表</returns>
        public static IList<UserTypeInfo> GetUserTypeInfoBySorted(UserTypeInfoFields userTypeInfoFields)
        {
        	// This overload sends only the sort field, so the direction is left to the service.
        	return userTypeInfoService.GetUserTypeInfoBySorted(userTypeInfoFields);
        }

        ///<summary>
        ///分页、排序获取UserTypeInfo实体列表
        ///</summary>
        ///<param name="userTypeInfoFields">排序字段</param>
        ///<param name="sortOrderEnum">排序类型</param>
        ///<returns>UserTypeInfo实体列表</returns>
        public static IList<UserTypeInfo> GetUserTypeInfoBySortedAndOrder(UserTypeInfoFields userTypeInfoFields, SortOrderEnum sortOrderEnum)
        {
        	// Like the overload above, but the caller also fixes the direction with sortOrderEnum.
        	return userTypeInfoService.GetUserTypeInfoBySortedAndOrder(userTypeInfoFields, sortOrderEnum);
        }
		#endregion
	}
}
