/*
 * Static pass-through for Sydania_MessageInfo records exposing only delete by id and a full
 * listing. Both calls are forwarded to one ISydania_MessageInfoService built at type
 * initialisation from Factory.CommonFactory.CreateFactory.
 */
namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///Sydania_MessageInfo管理
	///</summary>
	public class Sydania_MessageInfoManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// Sydania_MessageInfo数据访问抽象工厂
		private static ISydania_MessageInfoService sydania_MessageInfoService = factory.CreateSydania_MessageInfoService();
		
		#region Sydania_MessageInfo数据访问基本操作
        ///<summary>
        ///根据主键删除数据库记录
		///</summary>
        ///<param name="id">主键：Id编号</param>
        ///<returns>影响行数</returns>
        public static int DeleteSydania_MessageInfoById( int id )
        {
        	// Returns the service's affected-row count as is; this layer adds no existence check
        	// before the delete.
        	return sydania_MessageInfoService.DeleteSydania_MessageInfoById( id );
        }

		///<summary>
		///获取Sydania_MessageInfo实体列表
		///</summary>
		///<returns>Sydania_MessageInfo实体列表</returns>
        public static IList<Sydania_MessageInfo> GetSydania_MessageInfos()
        {
        	return sydania_MessageInfoService.GetSydania_MessageInfos();
        }
		#endregion
	}
}
