namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///Cfb_UserInfo管理
	///</summary>
	public class Cfb_UserInfoManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// Cfb_UserInfo数据访问抽象工厂
		private static ICfb_UserInfoService cfb_UserInfoService = factory.CreateCfb_UserInfoService();
		
		#region Cfb_UserInfo数据访问基本操作
		///<summary>
		///根据实体Cfb_UserInfo添加到数据库，由属性确定SQL
		///</summary>
		///<param name="cfb_UserInfo">Cfb_UserInfo实体</param>
		///<returns>Cfb_UserInfo实体</returns>
        public static Cfb_UserInfo AddCfb_UserInfo( Cfb_UserInfo cfb_UserInfo )
        {
        	// Static service shared by all callers, created from the factory when the class is
        	// first used.
        	return cfb_UserInfoService.AddCfb_UserInfo( cfb_UserInfo );
        }
        ///<summary>
        ///根据属性添加记录
        ///</summary>
        ///<param name="moAdmin">所属行政部</param>
        ///<param name="subfieldBank">支行银行登记</param>
        ///<param name="bankNum">银行账号</param>
        ///<param name="adminName">管理员姓名</param>
        ///<param name="payPassword">支付密码</param>
        public static Cfb_UserInfo AddCfb_UserInfo( int moAdmin, string  subfieldBank, string  bankNum, string  adminName, string  payPassword )
        {
        	// payPassword is handed to the service exactly as received; this layer does nothing to
        	// it first.
        	return cfb_UserInfoService.AddCfb_UserInfo( moAdmin, subfieldBank, bankNum, adminName, payPassword );
        }

		///<summary>
		///根据实体Cfb_UserInfo修改数据库记录
		///</summary>
		///<param name="cfb_UserInfo">Cfb_UserInfo实体</param>
		///<returns>影响行数</returns>
        public static int UpdateCfb_UserInfo( Cfb_UserInfo cfb_UserInfo )
        {
        	return cfb_UserInfoService.UpdateCfb_UserInfo( cfb_UserInfo );
        }
        ///<summary>
        ///根据实体字段修改记录
        ///</summary>
        ///<param name="id">主键：管理编号</param>
        ///<param name="moAdmin">所属行政部</param>
        ///<param name="subfieldBank">支行银行登记</param>
        ///<param name="bankNum">银行账号</param>
        ///<param name="adminName">管理员姓名</param>
        ///<param name="payPassword">支付密码</param>
        ///<returns>影响行数</returns>
        public static int UpdateCfb_UserInfo( int id, int moAdmin, string  subfieldBank, string  bankNum, string  adminName, string  payPassword )
        {
        	// Every field is overwritten, including payPassword, so an update must resend the
        	// current value to keep it.
        	return cfb_UserInfoService.UpdateCfb_UserInfo( id, moAdmin, subfieldBank, bankNum, adminName, payPassword );
        }

        ///<summary>
        ///根据主键删除数据库记录
		///</summary>
        ///<param name="id">主键：管理编号</param>
        ///<returns>影响行数</returns>
        public static int DeleteCfb_UserInfoById( int id )
        {
        	return cfb_UserInfoService.DeleteCfb_UserInfoById( id );
        }

        ///<summary>
        ///根据外键删除数据库记录
		///</summary>
        ///<param name="moAdmin">所属行政部</param>
        ///<returns>影响行数</returns>
        public static int DeleteCfb_UserInfoByMo_AdminInfo( int moAdmin )
        {
        	// Removes every row belonging to the given moAdmin, so one call may delete several
        	// accounts.
        	return cfb_UserInfoService.DeleteCfb_UserInfoByMo_AdminInfo( moAdmin );
        }

		///<summary>
		///根据主键获取实体Cfb_UserInfo
		///</summary>
        ///<param name="id">主键：管理编号</param>
		///<returns>Cfb_UserInfo实体</returns>
        public static Cfb_UserInfo GetCfb_UserInfoById( int id )
        {
        	return cfb_UserInfoService.GetCfb_UserInfoById( id );
        }

        ///<summary>
        ///根据外键获取实体
		///</summary>
        ///<param name="moAdmin">所属行政部</param>
		///<returns>Cfb_UserInfo实体</returns>
        public static IList<Cfb_UserInfo> GetCfb_UserInfoByMo_AdminInfo( int moAdmin )
        {
        	// A single moAdmin may own several rows, hence the list.
        	return cfb_UserInfoService.GetCfb_UserInfoByMo_AdminInfo( moAdmin );
        }
		///<summary>
		///获取Cfb_UserInfo实体列表
		///</summary>
		///<returns>Cfb_UserInfo实体列表</returns>
        public static IList<Cfb_UserInfo> GetCfb_UserInfos()
        {
        	return cfb_UserInfoService.GetCfb_UserInfos();
        }
        ///<summary>
        ///分页获取Cfb_UserInfo实体列表
        ///</summary>
        ///<param name="pageIndex">页索引</param>
        ///<param name="pageSize">页大小</param>
        ///<param name="count">总记录数</param>
        ///<returns>Cfb_UserInfo实体列表</returns>
        public static IList<Cfb_UserInfo> GetCfb_UserInfoByPages( int pageIndex, int pageSize, out int count)
        {
        	// The total number of rows comes back through count, apart from the page itself.
        	return cfb_UserInfoService.GetCfb_UserInfoByPages(pageIndex, pageSize, out count);
        }
        ///<summary>
        ///分页、排序获取Cfb_UserInfo实体列表
        ///</summary>
        ///<param name="cfb_UserInfoFields">排序字段</param>
        ///<returns>Cfb_UserInfo实体列表</returns>
        public static IList<Cfb_UserInfo> GetCfb_UserInfoBySorted(Cfb_UserInfoFields cfb_UserInfoFields)
        {
        	return cfb_UserInfoService.GetCfb_UserInfoBySorted(cfb_UserInfoFields);
        }

        ///<summary>
        ///分页、排序获取Cfb_UserInfo实体列表
        ///</summary>
        ///<param name="cfb_UserInfoFields">排序字段</param>
        ///<param name="sortOrderEnum">排序类型</param>
        ///<returns>Cfb_UserInfo实体列表</returns>
        public static IList<Cfb_UserInfo> GetCfb_UserInfoBySortedAndOrder(Cfb_UserInfoFields cfb_UserInfoFields, SortOrderEnum sortOrderEnum)
        {
        	return cfb_UserInfoService.GetCfb_UserInfoBySortedAndOrder(cfb_UserInfoFields, sortOrderEnum);
        }
		#endregion
	}
}
