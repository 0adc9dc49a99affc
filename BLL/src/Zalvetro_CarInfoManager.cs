/*
 * Static pass-through whose only operation deletes Zalvetro_CarInfo records by owner id. The call
 * goes through one IZalvetro_CarInfoService built at type initialisation from
 * Factory.CommonFactory.CreateFactory.
 */
namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///Zalvetro_CarInfo管理
	///</summary>
	public class Zalvetro_CarInfoManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// Zalvetro_CarInfo数据访问抽象工厂
		private static IZalvetro_CarInfoService zalvetro_CarInfoService = factory.CreateZalvetro_CarInfoService();
		
		#region Zalvetro_CarInfo数据访问基本操作
        ///<summary>
        ///根据外键删除数据库记录
		///</summary>
        ///<param name="zalvetro">汽车商家Id</param>
        ///<returns>影响行数</returns>
        public static int DeleteZalvetro_CarInfoByZalvetroUserInfo( int zalvetro )
        {
        	// The affected-row count from the service is returned unchanged, with no confirmation
        	// step here.
        	return zalvetro_CarInfoService.DeleteZalvetro_CarInfoByZalvetroUserInfo( zalvetro );
        }
		#endregion
	}
}
