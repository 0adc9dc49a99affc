/*
 * Offers static insert, update, delete and lookup calls for Selrolio_NeedCarInfo records, each a
 * one-line delegation to a shared ISelrolio_NeedCarInfoService. That service comes from a factory
 * created in a static initializer, so both exist from the class's first use until the process
 * ends. Lookups and deletes can be keyed by id or by carBrand, carSeries, selrolio or transact.
 * Input goes through untouched and results come back untouched, so any checking is the service's
 * job.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;
namespace BLL
{
	///<summary>
	///Selrolio_NeedCarInfo管理类
	///</summary>
	public class Selrolio_NeedCarInfoManager
	{
		#region 构造器
		/// <summary>
		/// Empty constructor. All state lives in the static fields, so creating an instance changes
		/// nothing.
		/// </summary>
		public Selrolio_NeedCarInfoManager()
		{
		}
		#endregion

		#region 属性
		/// <summary>
		/// Must be initialized before the service field, because static initializers run top to
		/// bottom and the next line calls this factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// The one service instance behind every method in this class. It is never replaced after
        /// initialization.
        /// </summary>
        private static ISelrolio_NeedCarInfoService selrolio_NeedCarInfoService = factory.CreateSelrolio_NeedCarInfoService();
		#endregion

		#region 插入
		public static Selrolio_NeedCarInfo AddSelrolio_NeedCarInfo(Selrolio_NeedCarInfo selrolio_NeedCarInfo) 
		{
			return selrolio_NeedCarInfoService.AddSelrolio_NeedCarInfo(selrolio_NeedCarInfo);
		}
		
		/// <summary>
		/// carBrand, carSeries, selrolio and transact are ints placed next to each other, so the
		/// order must match the service's parameter list exactly.
		/// </summary>
		public static Selrolio_NeedCarInfo AddSelrolio_NeedCarInfo(int carBrand, int carSeries, string carType, int selrolio, string remark, int transact)
		{
			return selrolio_NeedCarInfoService.AddSelrolio_NeedCarInfo(carBrand, carSeries, carType, selrolio, remark, transact);
		}
		
		#endregion

		#region 更新
		///<summary>
		///更新
		///</summary>
		///<returns>是否成功</returns>
		public static int UpdateSelrolio_NeedCarInfo(Selrolio_NeedCarInfo selrolio_NeedCarInfo)
		{
			return selrolio_NeedCarInfoService.UpdateSelrolio_NeedCarInfo(selrolio_NeedCarInfo);
		}
		
		/// <summary>
		/// Same six values as the insert, with the id first. No existence check is made here before
		/// the update is sent.
		/// </summary>
		public static int UpdateSelrolio_NeedCarInfo(int id, int carBrand, int carSeries, string carType, int selrolio, string remark, int transact)
		{
			return selrolio_NeedCarInfoService.UpdateSelrolio_NeedCarInfo(id, carBrand, carSeries, carType, selrolio, remark, transact);
		}
		
		#endregion

		#region 删除
		///<summary>
		///根据Id删除
		///</summary>
		///<param name="id">Id</param>
		///<returns>是否成功</returns>
		public static int DeleteSelrolio_NeedCarInfoById(int id)
		{
			return selrolio_NeedCarInfoService.DeleteSelrolio_NeedCarInfoById(id);
		}
		
		/// <summary>
		/// Deletes by carBrand instead of by id. The returned int is passed back without
		/// interpretation.
		/// </summary>
		public static int DeleteSelrolio_NeedCarInfoByCarBrandInfo(int carBrand)
		{
			return selrolio_NeedCarInfoService.DeleteSelrolio_NeedCarInfoByCarBrandInfo(carBrand);
		}
		
		public static int DeleteSelrolio_NeedCarInfoByCarSeriesInfo(int carSeries)
		{
			return selrolio_NeedCarInfoService.DeleteSelrolio_NeedCarInfoByCarSeriesInfo(carSeries);
		}
		
		/// <summary>
		/// This removes every request linked to the given selrolio value.
		/// </summary>
		public static int DeleteSelrolio_NeedCarInfoBySelrolioUserInfo(int selrolio)
		{
			return selrolio_NeedCarInfoService.DeleteSelrolio_NeedCarInfoBySelrolioUserInfo(selrolio);
		}
		
		public static int DeleteSelrolio_NeedCarInfoByTransactInfo(int transact)
		{
			return selrolio_NeedCarInfoService.DeleteSelrolio_NeedCarInfoByTransactInfo(transact);
		}
		
		#endregion

		#region 查询
		///<summary>
		///根据Id获得数据实体
		///</summary>
		///<param name="id">编号</param>
		///<returns>Selrolio_NeedCarInfo</returns>
		public static Selrolio_NeedCarInfo GetSelrolio_NeedCarInfoById(int id)
		{
			return selrolio_NeedCarInfoService.GetSelrolio_NeedCarInfoById(id);
		}
		
		/// <summary>
		/// The carBrand value is forwarded as is, so zero or a negative value is sent to the
		/// service just like any other value.
		/// </summary>
		public static IList<Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoByCarBrandInfo(int carBrand) 
		{
			return selrolio_NeedCarInfoService.GetSelrolio_NeedCarInfoByCarBrandInfo(carBrand);
		}
		
		public static IList<Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoByCarSeriesInfo(int carSeries) 
		{
			return selrolio_NeedCarInfoService.GetSelrolio_NeedCarInfoByCarSeriesInfo(carSeries);
		}
		
		public static IList<Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoBySelrolioUserInfo(int selrolio) 
		{
			return selrolio_NeedCarInfoService.GetSelrolio_NeedCarInfoBySelrolioUserInfo(selrolio);
		}
		
		public static IList<Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoByTransactInfo(int transact) 
		{
			return selrolio_NeedCarInfoService.GetSelrolio_NeedCarInfoByTransactInfo(transact);
		}
		
		
		///<summary>
		///查询所有数据
		///</summary>
		///<returns>IList<Selrolio_NeedCarInfo></returns>
		public static IList<Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfos() 
		{
			return selrolio_NeedCarInfoService.GetSelrolio_NeedCarInfos();
		}
		
		/// <summary>
		/// 分页
		/// </summary>
		/// <param name="pageIndex">页索引</param>
		/// <param name="pageSize">页尺寸</param>
		/// <param name="count">记录总数</param>
		public static IList<Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoByPages(int pageIndex, int pageSize, out int	count) 
		{
			// The out count is assigned by the service and handed back through this method
			// unchanged. pageIndex and pageSize are not range-checked here.
			return selrolio_NeedCarInfoService.GetSelrolio_NeedCarInfoByPages(pageIndex, pageSize, out count);
		}
		
		/// <summary>
		/// 排序
		/// </summary>
		/// <param name="selrolio_NeedCarInfoFields">排序</param>
		public static IList<Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoBySorted(Selrolio_NeedCarInfoFields selrolio_NeedCarInfoFields) 
		{
			return selrolio_NeedCarInfoService.GetSelrolio_NeedCarInfoBySorted(selrolio_NeedCarInfoFields);
		}
		
		/// <summary>
		/// Same as the sorted query, plus a SortOrderEnum that sets the direction explicitly.
		/// </summary>
		public static IList<Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoBySortedAndOrder(Selrolio_NeedCarInfoFields selrolio_NeedCarInfoFields, SortOrderEnum sortOrderEnum)
		{
			return selrolio_NeedCarInfoService.GetSelrolio_NeedCarInfoBySortedAndOrder(selrolio_NeedCarInfoFields, sortOrderEnum);
		}
		#endregion
	}
}
