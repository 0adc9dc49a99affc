/*
 * Read-only static pass-through for Sq_rizhifenlei records. It fetches one record by id, or lists
 * all of them, through a single ISq_rizhifenleiService created at type initialisation from
 * Factory.CommonFactory.CreateFactory, and returns the results untouched.
 */
namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///Sq_rizhifenlei管理
	///</summary>
	public class Sq_rizhifenleiManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// Sq_rizhifenlei数据访问抽象工厂
		private static ISq_rizhifenleiService sq_rizhifenleiService = factory.CreateSq_rizhifenleiService();
		
		#region Sq_rizhifenlei数据访问基本操作
		///<summary>
		///根据主键获取实体Sq_rizhifenlei
		///</summary>
        ///<param name="id">主键：Id编号</param>
		///<returns>Sq_rizhifenlei实体</returns>
        public static Sq_rizhifenlei GetSq_rizhifenleiById( int id )
        {
        	// Whatever the service returns for an unmatched id reaches the caller unchanged.
        	return sq_rizhifenleiService.GetSq_rizhifenleiById( id );
        }

		///<summary>
		///获取Sq_rizhifenlei实体列表
		///</summary>
		///<returns>Sq_rizhifenlei实体列表</returns>
        public static IList<Sq_rizhifenlei> GetSq_rizhifenleis()
        {
        	return sq_rizhifenleiService.GetSq_rizhifenleis();
        }
		#endregion
	}
}
