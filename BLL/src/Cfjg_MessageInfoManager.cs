/*
 * Static pass-through for Cfjg_MessageInfo records offering update, delete, lookup by id, lookup
 * by owner id and a full listing, with no insert. Each method forwards its argument unchanged to
 * one ICfjg_MessageInfoService, built at type initialisation from
 * Factory.CommonFactory.CreateFactory, and returns the service's result as is. The factory field
 * is declared first because static initialisers run in textual order and the service field reads
 * it. No checks or exception handling are added here.
 */
namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///Cfjg_MessageInfo管理
	///</summary>
	public class Cfjg_MessageInfoManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// Cfjg_MessageInfo数据访问抽象工厂
		private static ICfjg_MessageInfoService cfjg_MessageInfoService = factory.CreateCfjg_MessageInfoService();
		
		#region Cfjg_MessageInfo数据访问基本操作
		///<summary>
		///根据实体Cfjg_MessageInfo修改数据库记录
		///</summary>
		///<param name="cfjg_MessageInfo">Cfjg_MessageInfo实体</param>
		///<returns>影响行数</returns>
        public static int UpdateCfjg_MessageInfo( Cfjg_MessageInfo cfjg_MessageInfo )
        {
        	return cfjg_MessageInfoService.UpdateCfjg_MessageInfo( cfjg_MessageInfo );
        }

        ///<summary>
        ///根据主键删除数据库记录
		///</summary>
        ///<param name="id">主键：Id编号</param>
        ///<returns>影响行数</returns>
        public static int DeleteCfjg_MessageInfoById( int id )
        {
        	return cfjg_MessageInfoService.DeleteCfjg_MessageInfoById( id );
        }

		///<summary>
		///根据主键获取实体Cfjg_MessageInfo
		///</summary>
        ///<param name="id">主键：Id编号</param>
		///<returns>Cfjg_MessageInfo实体</returns>
        public static Cfjg_MessageInfo GetCfjg_MessageInfoById( int id )
        {
        	return cfjg_MessageInfoService.GetCfjg_MessageInfoById( id );
        }

        ///<summary>
        ///根据外键获取实体
		///</summary>
        ///<param name="cfjg">服务机构Id</param>
		///<returns>Cfjg_MessageInfo实体列表</returns>
        public static IList<Cfjg_MessageInfo> GetCfjg_MessageInfoByCfjgUserInfo( int cfjg )
        {
        	return cfjg_MessageInfoService.GetCfjg_MessageInfoByCfjgUserInfo( cfjg );
        }

		///<summary>
		///获取Cfjg_MessageInfo实体列表
		///</summary>
		///<returns>Cfjg_MessageInfo实体列表</returns>
        public static IList<Cfjg_MessageInfo> GetCfjg_MessageInfos()
        {
        	// Returns the service's full list unfiltered; any paging or sorting has to happen in
        	// the service or the caller.
        	return cfjg_MessageInfoService.GetCfjg_MessageInfos();
        }
		#endregion
	}
}
