/*
 * Provides static create, update, delete and query operations for Cfjg_SellProductInfo records.
 * Each call is forwarded, with its arguments unchanged, to one ICfjg_SellProductInfoService
 * obtained from a factory. The factory and service sit in static fields that are set once, when
 * the class is first used, and every caller shares them. No method checks or changes its input, so
 * nulls, zero ids and odd page values reach the service as given. Every result and every exception
 * comes straight back from the service.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;
namespace BLL
{
	///<summary>
	///Cfjg_SellProductInfo管理类
	///</summary>
	public class Cfjg_SellProductInfoManager
	{
		#region 构造器
		/// <summary>
		/// The constructor is empty and every member is static, so an instance holds no state and
		/// callers can use the class name directly.
		/// </summary>
		public Cfjg_SellProductInfoManager()
		{
		}
		#endregion

		#region 属性
		/// <summary>
		/// Static initializers run in the order they are written, so this field must stay above the
		/// service field. If the order were reversed, the service initializer would read a null
		/// factory and throw. Any exception here appears as a TypeInitializationException the first
		/// time the class is used.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Created once from the factory and reused by every method below, so all callers in the
        /// process share this single service instance.
        /// </summary>
        private static ICfjg_SellProductInfoService cfjg_SellProductInfoService = factory.CreateCfjg_SellProductInfoService();
		#endregion

		#region 插入
		public static Cfjg_SellProductInfo AddCfjg_SellProductInfo(Cfjg_SellProductInfo cfjg_SellProductInfo) 
		{
			return cfjg_SellProductInfoService.AddCfjg_SellProductInfo(cfjg_SellProductInfo);
		}
		
		/// <summary>
		/// Passes the thirteen values in exactly this order. cfjg, type, bigType and smallType are
		/// all ints, so putting one in another's position still compiles.
		/// </summary>
		public static Cfjg_SellProductInfo AddCfjg_SellProductInfo(int cfjg, string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, string img)
		{
			return cfjg_SellProductInfoService.AddCfjg_SellProductInfo(cfjg, productName, type, bigType, smallType, price, brand, unit, productModel, producer, introduce, remark, img);
		}
		
		#endregion

		#region 更新
		///<summary>
		///更新
		///</summary>
		///<returns>是否成功</returns>
		public static int UpdateCfjg_SellProductInfo(Cfjg_SellProductInfo cfjg_SellProductInfo)
		{
			return cfjg_SellProductInfoService.UpdateCfjg_SellProductInfo(cfjg_SellProductInfo);
		}
		
		/// <summary>
		/// Takes the same values as the field-by-field insert, with the record id first. The int
		/// result is whatever the service reports.
		/// </summary>
		public static int UpdateCfjg_SellProductInfo(int id, int cfjg, string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, string img)
		{
			return cfjg_SellProductInfoService.UpdateCfjg_SellProductInfo(id, cfjg, productName, type, bigType, smallType, price, brand, unit, productModel, producer, introduce, remark, img);
		}
		
		#endregion

		#region 删除
		///<summary>
		///根据Id删除
		///</summary>
		///<param name="id">Id</param>
		///<returns>是否成功</returns>
		public static int DeleteCfjg_SellProductInfoById(int id)
		{
			return cfjg_SellProductInfoService.DeleteCfjg_SellProductInfoById(id);
		}
		
		/// <summary>
		/// Keyed by the cfjg value rather than by id. Which rows match, and the int returned, are
		/// decided by the service.
		/// </summary>
		public static int DeleteCfjg_SellProductInfoByCfjgUserInfo(int cfjg)
		{
			return cfjg_SellProductInfoService.DeleteCfjg_SellProductInfoByCfjgUserInfo(cfjg);
		}
		
		public static int DeleteCfjg_SellProductInfoByTypeInfo(int type)
		{
			return cfjg_SellProductInfoService.DeleteCfjg_SellProductInfoByTypeInfo(type);
		}
		
		public static int DeleteCfjg_SellProductInfoByBigTypeInfo(int bigType)
		{
			return cfjg_SellProductInfoService.DeleteCfjg_SellProductInfoByBigTypeInfo(bigType);
		}
		
		public static int DeleteCfjg_SellProductInfoBySmallTypeInfo(int smallType)
		{
			return cfjg_SellProductInfoService.DeleteCfjg_SellProductInfoBySmallTypeInfo(smallType);
		}
		
		#endregion

		#region 查询
		///<summary>
		///根据Id获得数据实体
		///</summary>
		///<param name="id">编号</param>
		///<returns>Cfjg_SellProductInfo</returns>
		public static Cfjg_SellProductInfo GetCfjg_SellProductInfoById(int id)
		{
			return cfjg_SellProductInfoService.GetCfjg_SellProductInfoById(id);
		}
		
		/// <summary>
		/// Returns the list reference from the service directly, with no copying, filtering or null
		/// check in between.
		/// </summary>
		public static IList<Cfjg_SellProductInfo> GetCfjg_SellProductInfoByCfjgUserInfo(int cfjg) 
		{
			return cfjg_SellProductInfoService.GetCfjg_SellProductInfoByCfjgUserInfo(cfjg);
		}
		
		public static IList<Cfjg_SellProductInfo> GetCfjg_SellProductInfoByTypeInfo(int type) 
		{
			return cfjg_SellProductInfoService.GetCfjg_SellProductInfoByTypeInfo(type);
		}
		
		public static IList<Cfjg_SellProductInfo> GetCfjg_SellProductInfoByBigTypeInfo(int bigType) 
		{
			return cfjg_SellProductInfoService.GetCfjg_SellProductInfoByBigTypeInfo(bigType);
		}
		
		public static IList<Cfjg_SellProductInfo> GetCfjg_SellProductInfoBySmallTypeInfo(int smallType) 
		{
			return cfjg_SellProductInfoService.GetCfjg_SellProductInfoBySmallTypeInfo(smallType);
		}
		
		
		///<summary>
		///查询所有数据
		///</summary>
		///<returns>IList<Cfjg_SellProductInfo></returns>
		public static IList<Cfjg_SellProductInfo> GetCfjg_SellProductInfos() 
		{
			return cfjg_SellProductInfoService.GetCfjg_SellProductInfos();
		}
		
		/// <summary>
		/// 分页
		/// </summary>
		/// <param name="pageIndex">页索引</param>
		/// <param name="pageSize">页尺寸</param>
		/// <param name="count">记录总数</param>
		public static IList<Cfjg_SellProductInfo> GetCfjg_SellProductInfoByPages(int pageIndex, int pageSize, out int	count) 
		{
			// count is passed straight through as an out parameter, so the service's assignment
			// lands in the caller's variable. For example, GetCfjg_SellProductInfoByPages(3, 20,
			// out n) forwards 3 and 20 unchanged, and n then holds the total the service wrote.
			return cfjg_SellProductInfoService.GetCfjg_SellProductInfoByPages(pageIndex, pageSize, out count);
		}
		
		/// <summary>
		/// 排序
		/// </summary>
		/// <param name="cfjg_SellProductInfoFields">排序</param>
		public static IList<Cfjg_SellProductInfo> GetCfjg_SellProductInfoBySorted(Cfjg_SellProductInfoFields cfjg_SellProductInfoFields) 
		{
			return cfjg_SellProductInfoService.GetCfjg_SellProductInfoBySorted(cfjg_SellProductInfoFields);
		}
		
		/// <summary>
		/// Differs from GetCfjg_SellProductInfoBySorted only in passing an explicit SortOrderEnum.
		/// The single-argument form leaves the direction to the service.
		/// </summary>
		public static IList<Cfjg_SellProductInfo> GetCfjg_SellProductInfoBySortedAndOrder(Cfjg_SellProductInfoFields cfjg_SellProductInfoFields, SortOrderEnum sortOrderEnum)
		{
			return cfjg_SellProductInfoService.GetCfjg_SellProductInfoBySortedAndOrder(cfjg_SellProductInfoFields, sortOrderEnum);
		}
		#endregion
	}
}
