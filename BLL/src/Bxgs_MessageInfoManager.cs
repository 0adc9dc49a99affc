namespace BLL
{
	using System;
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///Bxgs_MessageInfo管理
	///</summary>
	public class Bxgs_MessageInfoManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// Bxgs_MessageInfo数据访问抽象工厂
		private static IBxgs_MessageInfoService bxgs_MessageInfoService = factory.CreateBxgs_MessageInfoService();
		
		#region Bxgs_MessageInfo数据访问基本操作
		///<summary>
		///根据实体Bxgs_MessageInfo添加到数据库，由属性确定SQL
		///</summary>
		///<param name="bxgs_MessageInfo">Bxgs_MessageInfo实体</param>
		///<returns>Bxgs_MessageInfo实体</returns>
        public static Bxgs_MessageInfo AddBxgs_MessageInfo( Bxgs_MessageInfo bxgs_MessageInfo )
        {
        	// No checks happen here; errors from the service reach the caller unchanged.
        	return bxgs_MessageInfoService.AddBxgs_MessageInfo( bxgs_MessageInfo );
        }
        ///<summary>
        ///根据属性添加记录
        ///</summary>
        ///<param name="id">编号</param>
        ///<param name="title">标题</param>
        ///<param name="content">内容</param>
        ///<param name="messageTime">留言时间</param>
        ///<param name="bxgs">保险公司</param>
        ///<param name="sydania">经销商</param>
        public static Bxgs_MessageInfo AddBxgs_MessageInfo( int id, string  title, string  content, DateTime messageTime, int bxgs, int sydania )
        {
        	// Unlike the other add-by-fields methods, this one takes the id as well, so the caller
        	// supplies the key.
        	return bxgs_MessageInfoService.AddBxgs_MessageInfo( id, title, content, messageTime, bxgs, sydania );
        }

		///<summary>
		///根据实体Bxgs_MessageInfo修改数据库记录
		///</summary>
		///<param name="bxgs_MessageInfo">Bxgs_MessageInfo实体</param>
		///<returns>影响行数</returns>
        public static int UpdateBxgs_MessageInfo( Bxgs_MessageInfo bxgs_MessageInfo )
        {
        	return bxgs_MessageInfoService.UpdateBxgs_MessageInfo( bxgs_MessageInfo );
        }
        ///<summary>
        ///根据实体字段修改记录
        ///</summary>
        ///<param name="id">主键：编号</param>
        ///<param name="title">标题</param>
        ///<param name="content">内容</param>
        ///<param name="messageTime">留言时间</param>
        ///<param name="bxgs">保险公司</param>
        ///<param name="sydania">经销商</param>
        ///<returns>影响行数</returns>
        public static int UpdateBxgs_MessageInfo( int id, string  title, string  content, DateTime messageTime, int bxgs, int sydania )
        {
        	// Both bxgs and sydania are rewritten on update, so a message can be moved to another
        	// insurer or dealer this way.
        	return bxgs_MessageInfoService.UpdateBxgs_MessageInfo( id, title, content, messageTime, bxgs, sydania );
        }

        ///<summary>
        ///根据主键删除数据库记录
		///</summary>
        ///<param name="id">主键：编号</param>
        ///<returns>影响行数</returns>
        public static int DeleteBxgs_MessageInfoById( int id )
        {
        	return bxgs_MessageInfoService.DeleteBxgs_MessageInfoById( id );
        }

        ///<summary>
        ///根据外键删除数据库记录
		///</summary>
        ///<param name="bxgs">保险公司</param>
        ///<returns>影响行数</returns>
        public static int DeleteBxgs_MessageInfoByBxgsBranchInfo( int bxgs )
        {
        	// Removes every message tied to the given bxgs value.
        	return bxgs_MessageInfoService.DeleteBxgs_MessageInfoByBxgsBranchInfo( bxgs );
        }

        ///<summary>
        ///根据外键删除数据库记录
		///</summary>
        ///<param name="sydania">经销商</param>
        ///<returns>影响行数</returns>
        public static int DeleteBxgs_MessageInfoBySydaniaUserInfo( int sydania )
        {
        	// Removes every message tied to the given sydania value; the count returned may be above
        	// one.
        	return bxgs_MessageInfoService.DeleteBxgs_MessageInfoBySydaniaUserInfo( sydania );
        }

		///<summary>
		///根据主键获取实体Bxgs_MessageInfo
		///</summary>
        ///<param name="id">主键：编号</param>
		///<returns>Bxgs_MessageInfo实体</returns>
        public static Bxgs_MessageInfo GetBxgs_MessageInfoById( int id )
        {
        	return bxgs_MessageInfoService.GetBxgs_MessageInfoById( id );
        }

        ///<summary>
        ///根据外键获取实体
		///</summary>
        ///<param name="bxgs">保险公司</param>
		///<returns>Bxgs_MessageInfo实体</returns>
        public static IList<Bxgs_MessageInfo> GetBxgs_MessageInfoByBxgsBranchInfo( int bxgs )
        {
        	// Returns a list because one bxgs value may have many messages.
        	return bxgs_MessageInfoService.GetBxgs_MessageInfoByBxgsBranchInfo( bxgs );
        }

        ///<summary>
        ///根据外键获取实体
		///</summary>
        ///<param name="sydania">经销商</param>
		///<returns>Bxgs_MessageInfo实体</returns>
        public static IList<Bxgs_MessageInfo> GetBxgs_MessageInfoBySydaniaUserInfo( int sydania )
        {
        	return bxgs_MessageInfoService.GetBxgs_MessageInfoBySydaniaUserInfo( sydania );
        }
		///<summary>
		///获取Bxgs_MessageInfo实体列表
		///</summary>
		///<returns>Bxgs_MessageInfo实体列表</returns>
        public static IList<Bxgs_MessageInfo> GetBxgs_MessageInfos()
        {
        	return bxgs_MessageInfoService.GetBxgs_MessageInfos();
        }
        ///<summary>
        ///分页获取Bxgs_MessageInfo实体列表
        ///</summary>
        ///<param name="pageIndex">页索引</param>
        ///<param name="pageSize">页大小</param>
        ///<param name="count">总记录数</param>
        ///<returns>Bxgs_MessageInfo实体列表</returns>
        public static IList<Bxgs_MessageInfo> GetBxgs_MessageInfoByPages( int pageIndex, int pageSize, out int count)
        {
        	// count carries the total number of rows; the list carries just one page.
        	return bxgs_MessageInfoService.GetBxgs_MessageInfoByPages(pageIndex, pageSize, out count);
        }
        ///<summary>
        ///分页、排序获取Bxgs_MessageInfo实体列表
        ///</summary>
        ///<param name="bxgs_MessageInfoFields">排序字段</param>
        ///<returns>Bxgs_MessageInfo实体列表</returns>
        public static IList<Bxgs_MessageInfo> GetBxgs_MessageInfoBySorted(Bxgs_MessageInfoFields bxgs_MessageInfoFields)
        {
        	return bxgs_MessageInfoService.GetBxgs_MessageInfoBySorted(bxgs_MessageInfoFields);
        }

        ///<summary>
        ///分页、排序获取Bxgs_MessageInfo实体列表
        ///</summary>
        ///<param name="bxgs_MessageInfoFields">排序字段</param>
        ///<param name="sortOrderEnum">排序类型</param>
        ///<returns>Bxgs_MessageInfo实体列表</returns>
        public static IList<Bxgs_MessageInfo> GetBxgs_MessageInfoBySortedAndOrder(Bxgs_MessageInfoFields bxgs_MessageInfoFields, SortOrderEnum sortOrderEnum)
        {
        	return bxgs_MessageInfoService.GetBxgs_MessageInfoBySortedAndOrder(bxgs_MessageInfoFields, sortOrderEnum);
        }
		#endregion
	}
}
