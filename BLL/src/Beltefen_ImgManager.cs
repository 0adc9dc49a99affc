/*
 * Static pass-through for Beltefen_Img records: each method hands its argument unchanged to one
 * shared IBeltefen_ImgService and returns the service's result as is. The service is built once,
 * at type initialisation, from Factory.CommonFactory.CreateFactory. Static initialisers run in
 * textual order, so the factory field must stay declared above the service field. Nothing is
 * validated or caught here, so null entities, unknown ids and data-access exceptions reach the
 * service and the caller directly.
 */
namespace BLL
{
	using System.Collections.Generic;
	using Model;
	using IDAL;
	
	///<summary>
	///Beltefen_Img管理
	///</summary>
	public class Beltefen_ImgManager
	{
		// 通用抽象工厂
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		// Beltefen_Img数据访问抽象工厂
		private static IBeltefen_ImgService beltefen_ImgService = factory.CreateBeltefen_ImgService();
		
		#region Beltefen_Img数据访问基本操作
		///<summary>
		///根据实体Beltefen_Img添加到数据库，由属性确定SQL
		///</summary>
		///<param name="beltefen_Img">Beltefen_Img实体</param>
		///<returns>Beltefen_Img实体</returns>
        public static Beltefen_Img AddBeltefen_Img( Beltefen_Img beltefen_Img )
        {
        	// Returns whichever entity the service gives back for the added record; this layer
        	// does not alter it.
        	return beltefen_ImgService.AddBeltefen_Img( beltefen_Img );
        }

		///<summary>
		///根据实体Beltefen_Img修改数据库记录
		///</summary>
		///<param name="beltefen_Img">Beltefen_Img实体</param>
		///<returns>影响行数</returns>
        public static int UpdateBeltefen_Img( Beltefen_Img beltefen_Img )
        {
        	return beltefen_ImgService.UpdateBeltefen_Img( beltefen_Img );
        }

        ///<summary>
        ///根据主键删除数据库记录
		///</summary>
        ///<param name="id">主键：Id编号</param>
        ///<returns>影响行数</returns>
        public static int DeleteBeltefen_ImgById( int id )
        {
        	return beltefen_ImgService.DeleteBeltefen_ImgById( id );
        }

		///<summary>
		///根据主键获取实体Beltefen_Img
		///</summary>
        ///<param name="id">主键：Id编号</param>
		///<returns>Beltefen_Img实体</returns>
        public static Beltefen_Img GetBeltefen_ImgById( int id )
        {
        	return beltefen_ImgService.GetBeltefen_ImgById( id );
        }

        ///<summary>
        ///根据外键获取实体
		///</summary>
        ///<param name="beltefen">驾校Id</param>
		///<returns>Beltefen_Img实体列表</returns>
        public static IList<Beltefen_Img> GetBeltefen_ImgByBeltefenUserInfo( int beltefen )
        {
        	// The list comes straight from the service; this layer neither filters nor sorts it.
        	return beltefen_ImgService.GetBeltefen_ImgByBeltefenUserInfo( beltefen );
        }
		#endregion
	}
}
