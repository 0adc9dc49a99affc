/*
 * Static pass-through for Sq_photoname records: add, update, delete by id, fetch by id and fetch
 * by owner id each call the matching method on one ISq_photonameService and return its result
 * untouched. That service is created once, at type initialisation, from
 * Factory.CommonFactory.CreateFactory. The factory field sits above it because static initialisers
 * run top to bottom. Arguments are not validated here.
 */
namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///Sq_photoname管理
	///</summary>
	public class Sq_photonameManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// Sq_photoname数据访问抽象工厂
		private static ISq_photonameService sq_photonameService = factory.CreateSq_photonameService();
		
		#region Sq_photoname数据访问基本操作
		///<summary>
		///根据实体Sq_photoname添加到数据库，由属性确定SQL
		///</summary>
		///<param name="sq_photoname">Sq_photoname实体</param>
		///<returns>Sq_photoname实体</returns>
        public static Sq_photoname AddSq_photoname( Sq_photoname sq_photoname )
        {
        	return sq_photonameService.AddSq_photoname( sq_photoname );
        }

		///<summary>
		///根据实体Sq_photoname修改数据库记录
		///</summary>
		///<param name="sq_photoname">Sq_photoname实体</param>
		///<returns>影响行数</returns>
        public static int UpdateSq_photoname( Sq_photoname sq_photoname )
        {
        	return sq_photonameService.UpdateSq_photoname( sq_photoname );
        }

        ///<summary>
        ///根据主键删除数据库记录
		///</summary>
        ///<param name="id">主键：Id编号</param>
        ///<returns>影响行数</returns>
        public static int DeleteSq_photonameById( int id )
        {
        	return sq_photonameService.DeleteSq_photonameById( id );
        }

		///<summary>
		///根据主键获取实体Sq_photoname
		///</summary>
        ///<param name="id">主键：Id编号</param>
		///<returns>Sq_photoname实体</returns>
        public static Sq_photoname GetSq_photonameById( int id )
        {
        	return sq_photonameService.GetSq_photonameById( id );
        }

        ///<summary>
        ///根据外键获取实体
		///</summary>
        ///<param name="cheyou">车友Id</param>
		///<returns>Sq_photoname实体列表</returns>
        public static IList<Sq_photoname> GetSq_photonameBySydaniaUserInfo( int cheyou )
        {
        	// The cheyou value goes unchanged to the service's GetSq_photonameBySydaniaUserInfo,
        	// and this layer does not translate it into any other kind of id.
        	return sq_photonameService.GetSq_photonameBySydaniaUserInfo( cheyou );
        }
		#endregion
	}
}
