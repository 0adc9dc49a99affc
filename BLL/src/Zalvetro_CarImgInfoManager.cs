namespace BLL {
	using Factory;
	using System.Collections;
	using System.Collections.Generic;
	using IDAL;
	using Model;

	///<summary>
	///管理Cscc_CarImgInfo实体类.
	///</summary>
	public class Zalvetro_CarImgInfoManager
	{
		///<summary>
		///添加一个Cscc_CarImgInfo实体类
		///</summary>
		///<param name="Zalvetro_CarImgInfo">要添加的Cscc_CarImgInfo实体类</param>
		///<returns>返回添加的Cscc_CarImgInfo实体类</returns>
		public static Zalvetro_CarImgInfo AddZalvetro_CarImgInfo(Zalvetro_CarImgInfo zalvetro_CarImgInfo)
		{
			// No validation at this layer. Null and bad values go on to the service unchanged.
			return zalvetro_CarImgInfoService.AddZalvetro_CarImgInfo(zalvetro_CarImgInfo);
		}

		///<summary>
		///添加一个Cscc_CarImgInfo实体类
		///</summary>
		///<param name="imgUrl">要添加的Cscc_CarImgInfo实体类的imgUrl</param>
		///<param name="intro">要添加的Cscc_CarImgInfo实体类的intro</param>
		///<param name="zalvetro_Car">要添加的Cscc_CarImgInfo实体类的cscc_Car</param>
		///<returns>返回添加的Cscc_CarImgInfo实体类</returns>
		public static Zalvetro_CarImgInfo AddZalvetro_CarImgInfo(string imgUrl, string intro, int zalvetro_Car)
		{
			return zalvetro_CarImgInfoService.AddZalvetro_CarImgInfo(imgUrl, intro, zalvetro_Car);
		}

		///<summary>
		///修改一个Cscc_CarImgInfo实体类
		///</summary>
		///<param name="Zalvetro_CarImgInfo">要修改实体的Cscc_CarImgInfo</param>
		///<returns>返回影响行数</returns>
		public static int UpdateZalvetro_CarImgInfo(Zalvetro_CarImgInfo zalvetro_CarImgInfo)
		{
			return zalvetro_CarImgInfoService.UpdateZalvetro_CarImgInfo(zalvetro_CarImgInfo);
		}

		///<summary>
		///修改一个Cscc_CarImgInfo实体类
		///</summary>
		///<param name="imgUrl">要修改的Cscc_CarImgInfo实体类的imgUrl</param>
		///<param name="intro">要修改的Cscc_CarImgInfo实体类的intro</param>
		///<param name="zalvetro_Car">要修改的Cscc_CarImgInfo实体类的cscc_Car</param>
		///<returns>返回影响行数</returns>
		public static int UpdateZalvetro_CarImgInfo(int id, string imgUrl, string intro, int zalvetro_Car)
		{
			return zalvetro_CarImgInfoService.UpdateZalvetro_CarImgInfo(id,imgUrl, intro, zalvetro_Car);
		}

		///<summary>
		///通过Id删除Cscc_CarImgInfo实体类
		///</summary>
		///<param name="id">要删除的Cscc_CarImgInfo实体类的id</param>
		///<returns>返回影响行数</returns>
		public static int DeleteZalvetro_CarImgInfoById(int id)
		{
			return zalvetro_CarImgInfoService.DeleteZalvetro_CarImgInfoById(id);
		}

		///<summary>
		///通过多个Cscc_NewCarInfo实体类来删除Cscc_CarImgInfo实体类
		///</summary>
		///<param name="zalvetro_Car">要删除的Cscc_NewCarInfo实体类</param>
		///<returns>返回影响行数</returns>
		public static int DeleteZalvetro_CarImgInfoByZalvetro_NewCarInfo(int zalvetro_Car)
		{
			// Deletes by the zalvetro_Car key, so all images of that record may go at once.
			return zalvetro_CarImgInfoService.DeleteZalvetro_CarImgInfoByZalvetro_NewCarInfo(zalvetro_Car);
		}

		///<summary>
		///通过Id获取Cscc_CarImgInfo实体类
		///</summary>
		///<param name="id">要获取的Cscc_CarImgInfo实体类的id</param>
		///<returns>返回获取的Model.Zalvetro_CarImgInfo</returns>
		public static Zalvetro_CarImgInfo GetZalvetro_CarImgInfoById(int id)
		{
			return zalvetro_CarImgInfoService.GetZalvetro_CarImgInfoById(id);
		}

		///<summary>
		///通过外部键Cscc_NewCarInfo获取多个Cscc_CarImgInfo实体类
		///</summary>
		///<param name="zalvetro_Car">外部键Cscc_NewCarInfo的值</param>
		///<returns>返回获取的Cscc_CarImgInfo实体类组成的IList类型集合</returns>
		public static IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfoByZalvetro_NewCarInfo(int zalvetro_Car)
		{
			return zalvetro_CarImgInfoService.GetZalvetro_CarImgInfoByZalvetro_NewCarInfo(zalvetro_Car);
		}

		///<summary>
		///获取所有Cscc_CarImgInfo实体类
		///</summary>
		///<returns>返回获取的Cscc_CarImgInfo实体类组成的IList类型集合</returns>
		public static IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfos()
		{
			return zalvetro_CarImgInfoService.GetZalvetro_CarImgInfos();
		}

		///<summary>
		///通过分页获取所有Cscc_CarImgInfo实体类
		///</summary>
		///<param name="pageIndex">分页的索引，也就是要获取的该页的索引</param>
		///<param name="pageSize">每页大小</param>
		///<param name="count">数据库中Cscc_CarImgInfo表的实际行数</param>
		///<returns>返回获取的Cscc_CarImgInfo实体类组成的IList类型集合</returns>
		public static IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The count is filled in by the service. Paging arguments are not checked here.
			return zalvetro_CarImgInfoService.GetZalvetro_CarImgInfoByPages(pageIndex, pageSize, out count);
		}
		
		///<summary>
		///通过排序获取所有Cscc_CarImgInfo实体类
		///</summary>
		///<param name="Zalvetro_CarImgInfoFields">成员变量的一个名字的枚举</param>
		///<returns>返回获取的Cscc_CarImgInfo实体类组成的IList类型集合</returns>
		public static IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfoBySorted(Zalvetro_CarImgInfoFields zalvetro_CarImgInfoFields)
		{
			return zalvetro_CarImgInfoService.GetZalvetro_CarImgInfoBySorted(zalvetro_CarImgInfoFields);
		}

		///<summary>
		///通过排序获取所有Cscc_CarImgInfo实体类
		///</summary>
		///<param name="Zalvetro_CarImgInfoFields">成员变量的一个名字的枚举</param>
		///<param name="sortOrderEnum">获取的Cscc_CarImgInfo实体类的顺序状态是升序还是降序</param>
		///<returns>返回获取的Cscc_CarImgInfo实体类组成的IList类型集合</returns>
		public static IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfoBySortedAndOrder(Zalvetro_CarImgInfoFields zalvetro_CarImgInfoFields, SortOrderEnum sortOrderEnum)
		{
			return zalvetro_CarImgInfoService.GetZalvetro_CarImgInfoBySortedAndOrder(zalvetro_CarImgInfoFields, sortOrderEnum);
		}

		/// <summary>
		/// Has to be declared before the service field, since static initializers run in source
		/// order and the service initializer calls into this factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// One shared instance per application domain. A factory failure here makes every method of
		/// the class throw TypeInitializationException.
		/// </summary>
		private static IZalvetro_CarImgInfoService zalvetro_CarImgInfoService = factory.CreateZalvetro_CarImgInfoService();
	}
}
