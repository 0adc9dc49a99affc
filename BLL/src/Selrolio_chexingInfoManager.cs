/*
 * Wraps an ISelrolio_chexingInfoService with static methods for adding, updating, removing and
 * querying Selrolio_chexingInfo records. A factory and the service it creates are stored in static
 * fields on first use and shared by every call. Records can be reached by id, by carLeixing or by
 * pinpai, and paged and sorted reads are also available. Nothing is validated or transformed on
 * the way through.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;
namespace BLL
{
	///<summary>
	///Selrolio_chexingInfo管理类
	///</summary>
	public class Selrolio_chexingInfoManager
	{
		#region 构造器
		/// <summary>
		/// No work is done here. Every operation is static and uses the shared service field.
		/// </summary>
		public Selrolio_chexingInfoManager()
		{
		}
		#endregion

		#region 属性
		/// <summary>
		/// Declared first because the initializer below depends on it, and C# runs static
		/// initializers in textual order.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Built once and held for the life of the process, so every caller uses this same
        /// instance.
        /// </summary>
        private static ISelrolio_chexingInfoService selrolio_chexingInfoService = factory.CreateSelrolio_chexingInfoService();
		#endregion

		#region 插入
		public static Selrolio_chexingInfo AddSelrolio_chexingInfo(Selrolio_chexingInfo selrolio_chexingInfo) 
		{
			return selrolio_chexingInfoService.AddSelrolio_chexingInfo(selrolio_chexingInfo);
		}
		
		/// <summary>
		/// carLeixing and pinpai are both ints and sit next to each other. Swapping them compiles
		/// but sends each value in the other's place.
		/// </summary>
		public static Selrolio_chexingInfo AddSelrolio_chexingInfo(string carName, int carLeixing, int pinpai, string carLogo)
		{
			return selrolio_chexingInfoService.AddSelrolio_chexingInfo(carName, carLeixing, pinpai, carLogo);
		}
		
		#endregion

		#region 更新
		///<summary>
		///更新
		///</summary>
		///<returns>是否成功</returns>
		public static int UpdateSelrolio_chexingInfo(Selrolio_chexingInfo selrolio_chexingInfo)
		{
			return selrolio_chexingInfoService.UpdateSelrolio_chexingInfo(selrolio_chexingInfo);
		}
		
		public static int UpdateSelrolio_chexingInfo(int id, string carName, int carLeixing, int pinpai, string carLogo)
		{
			return selrolio_chexingInfoService.UpdateSelrolio_chexingInfo(id, carName, carLeixing, pinpai, carLogo);
		}
		
		#endregion

		#region 删除
		///<summary>
		///根据Id删除
		///</summary>
		///<param name="id">Id</param>
		///<returns>是否成功</returns>
		public static int DeleteSelrolio_chexingInfoById(int id)
		{
			return selrolio_chexingInfoService.DeleteSelrolio_chexingInfoById(id);
		}
		
		/// <summary>
		/// The carLeixing argument is the key for the service's Selrolio_carTypeInfo delete. The
		/// parameter name and the method name differ, but they refer to the same value.
		/// </summary>
		public static int DeleteSelrolio_chexingInfoBySelrolio_carTypeInfo(int carLeixing)
		{
			return selrolio_chexingInfoService.DeleteSelrolio_chexingInfoBySelrolio_carTypeInfo(carLeixing);
		}
		
		public static int DeleteSelrolio_chexingInfoBySelrolio_pinpaiInfo(int pinpai)
		{
			return selrolio_chexingInfoService.DeleteSelrolio_chexingInfoBySelrolio_pinpaiInfo(pinpai);
		}
		
		#endregion

		#region 查询
		///<summary>
		///根据Id获得数据实体
		///</summary>
		///<param name="id">编号</param>
		///<returns>Selrolio_chexingInfo</returns>
		public static Selrolio_chexingInfo GetSelrolio_chexingInfoById(int id)
		{
			return selrolio_chexingInfoService.GetSelrolio_chexingInfoById(id);
		}
		
		/// <summary>
		/// Same mapping as the delete above: carLeixing is sent as the Selrolio_carTypeInfo key,
		/// and the service's list is returned as is.
		/// </summary>
		public static IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoBySelrolio_carTypeInfo(int carLeixing) 
		{
			return selrolio_chexingInfoService.GetSelrolio_chexingInfoBySelrolio_carTypeInfo(carLeixing);
		}
		
		public static IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoBySelrolio_pinpaiInfo(int pinpai) 
		{
			return selrolio_chexingInfoService.GetSelrolio_chexingInfoBySelrolio_pinpaiInfo(pinpai);
		}
		
		
		///<summary>
		///查询所有数据
		///</summary>
		///<returns>IList<Selrolio_chexingInfo></returns>
		public static IList<Selrolio_chexingInfo> GetSelrolio_chexingInfos() 
		{
			return selrolio_chexingInfoService.GetSelrolio_chexingInfos();
		}
		
		/// <summary>
		/// 分页
		/// </summary>
		/// <param name="pageIndex">页索引</param>
		/// <param name="pageSize">页尺寸</param>
		/// <param name="count">记录总数</param>
		public static IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoByPages(int pageIndex, int pageSize, out int	count) 
		{
			// For example, a call with pageIndex 1 and pageSize 15 passes 1 and 15 on unchanged.
			// count receives whatever total the service assigns.
			return selrolio_chexingInfoService.GetSelrolio_chexingInfoByPages(pageIndex, pageSize, out count);
		}
		
		/// <summary>
		/// 排序
		/// </summary>
		/// <param name="selrolio_chexingInfoFields">排序</param>
		public static IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoBySorted(Selrolio_chexingInfoFields selrolio_chexingInfoFields) 
		{
			return selrolio_chexingInfoService.GetSelrolio_chexingInfoBySorted(selrolio_chexingInfoFields);
		}
		
		/// <summary>
		/// Adds an explicit SortOrderEnum to the plain sorted query. Both the field and the order
		/// go through untouched.
		/// </summary>
		public static IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoBySortedAndOrder(Selrolio_chexingInfoFields selrolio_chexingInfoFields, SortOrderEnum sortOrderEnum)
		{
			return selrolio_chexingInfoService.GetSelrolio_chexingInfoBySortedAndOrder(selrolio_chexingInfoFields, sortOrderEnum);
		}
		#endregion
	}
}
