/*
 * Static pass-through for Zalvetro_MessageInfo records offering add, delete by id, fetch by id and
 * fetch by owner id, with no update. Each method forwards its argument unchanged to one
 * IZalvetro_MessageInfoService, created at type initialisation from
 * Factory.CommonFactory.CreateFactory, and returns the service's result as is. The factory field
 * is declared first because static initialisers run in textual order. No validation or exception
 * handling is added here.
 */
namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///Zalvetro_MessageInfo管理
	///</summary>
	public class Zalvetro_MessageInfoManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// Zalvetro_MessageInfo数据访问抽象工厂
		private static IZalvetro_MessageInfoService zalvetro_MessageInfoService = factory.CreateZalvetro_MessageInfoService();
		
		#region Zalvetro_MessageInfo数据访问基本操作
		///<summary>
		///根据实体Zalvetro_MessageInfo添加到数据库，由属性确定SQL
		///</summary>
		///<param name="zalvetro_MessageInfo">Zalvetro_MessageInfo实体</param>
		///<returns>Zalvetro_MessageInfo实体</returns>
        public static Zalvetro_MessageInfo AddZalvetro_MessageInfo( Zalvetro_MessageInfo zalvetro_MessageInfo )
        {
        	return zalvetro_MessageInfoService.AddZalvetro_MessageInfo( zalvetro_MessageInfo );
        }

        ///<summary>
        ///根据主键删除数据库记录
		///</summary>
        ///<param name="id">主键：Id编号</param>
        ///<returns>影响行数</returns>
        public static int DeleteZalvetro_MessageInfoById( int id )
        {
        	return zalvetro_MessageInfoService.DeleteZalvetro_MessageInfoById( id );
        }

		///<summary>
		///根据主键获取实体Zalvetro_MessageInfo
		///</summary>
        ///<param name="id">主键：Id编号</param>
		///<returns>Zalvetro_MessageInfo实体</returns>
        public static Zalvetro_MessageInfo GetZalvetro_MessageInfoById( int id )
        {
        	return zalvetro_MessageInfoService.GetZalvetro_MessageInfoById( id );
        }

        ///<summary>
        ///根据外键获取实体
		///</summary>
        ///<param name="zalvetro">汽车商家Id</param>
		///<returns>Zalvetro_MessageInfo实体列表</returns>
        public static IList<Zalvetro_MessageInfo> GetZalvetro_MessageInfoByZalvetroUserInfo( int zalvetro )
        {
        	// The zalvetro id is passed on untranslated, and the returned list is neither filtered
        	// nor sorted here.
        	return zalvetro_MessageInfoService.GetZalvetro_MessageInfoByZalvetroUserInfo( zalvetro );
        }
		#endregion
	}
}
