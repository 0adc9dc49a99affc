/*
 * Static pass-through for WebConfigInfo records offering update and a full listing, with no add or
 * delete. Both calls go to one IWebConfigInfoService built once at type initialisation from
 * Factory.CommonFactory.CreateFactory.
 */
namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///WebConfigInfo管理
	///</summary>
	public class WebConfigInfoManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// WebConfigInfo数据访问抽象工厂
		private static IWebConfigInfoService webConfigInfoService = factory.CreateWebConfigInfoService();
		
		#region WebConfigInfo数据访问基本操作
		///<summary>
		///根据实体WebConfigInfo修改数据库记录
		///</summary>
		///<param name="webConfigInfo">WebConfigInfo实体</param>
		///<returns>影响行数</returns>
        public static int UpdateWebConfigInfo( WebConfigInfo webConfigInfo )
        {
        	// The entity goes to the service unchanged, and its affected-row count comes back as
        	// is.
        	return webConfigInfoService.UpdateWebConfigInfo( webConfigInfo );
        }

		///<summary>
		///获取WebConfigInfo实体列表
		///</summary>
		///<returns>WebConfigInfo实体列表</returns>
        public static IList<WebConfigInfo> GetWebConfigInfos()
        {
        	return webConfigInfoService.GetWebConfigInfos();
        }
		#endregion
	}
}
