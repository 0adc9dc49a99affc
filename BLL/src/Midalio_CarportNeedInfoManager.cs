/*
 * Gives static add, update, delete, fetch, page and sort operations for carport need records,
 * which carry two counts, three flags, a remark and two int keys, midalio and transact. Every
 * method forwards to one IMidalio_CarportNeedInfoService created when the class is first touched
 * and shared by all callers afterwards. Records can be removed or listed by either key, so one
 * call may touch many rows. No input is checked, and no result or exception is altered on the way
 * back.
 */
using System.Collections.Generic;
using System.Collections;
using Factory;
using IDAL;
using Model;

namespace BLL
{
  /// <summary>
	/// Midalio_CarportNeedInfoManager 的摘要说明。
	/// 类名：Midalio_CarportNeedInfoManager
	/// 引用命名控件:二手车网站数据访问BLL
  /// </summary>
	public class Midalio_CarportNeedInfoManager
	{

		/// <summary>
		/// 工厂类，根据ConfigurationManager获得的配置信息，实例化不同的IMidalio_CarportNeedInfoService
		/// </summary>
		private static IFactory factory=CommonFactory.CreateFactory();
		/// <summary>
		/// This field depends on factory, which is declared above it and so is initialized first.
		/// Reversing the two declarations would make the type initializer fail, and after that the
		/// class becomes unusable for the rest of the process.
		/// </summary>
		private static IMidalio_CarportNeedInfoService midalio_CarportNeedInfoService=factory.CreateMidalio_CarportNeedInfoService();

	    #region 基础方法
		/// <summary>
		/// 插入Wydc_CarportNeedInfo对象
		/// </summary>
		public static Model.Midalio_CarportNeedInfo AddMidalio_CarportNeedInfo(Model.Midalio_CarportNeedInfo midalio_CarportNeedInfo)
		{
			return midalio_CarportNeedInfoService.AddMidalio_CarportNeedInfo(midalio_CarportNeedInfo);	
		}
		
		/// <summary>
		/// 插入Wydc_CarportNeedInfo对象
		/// </summary>
		public static Model.Midalio_CarportNeedInfo AddMidalio_CarportNeedInfo(int carportNow ,int carportNeed ,bool buildType ,bool isApproval ,bool gatewayNeed ,string remark ,int midalio ,int transact)
		{
			// Argument order matters. carportNow and carportNeed are both ints, and buildType,
			// isApproval and gatewayNeed are three bools in a row, so a swap among them compiles
			// silently and stores the wrong values.
			return midalio_CarportNeedInfoService.AddMidalio_CarportNeedInfo(carportNow ,carportNeed ,buildType ,isApproval ,gatewayNeed ,remark ,midalio ,transact);	
		}

		/// <summary>
		/// 更新Wydc_CarportNeedInfo对象
		/// </summary>
		public static int UpdateMidalio_CarportNeedInfo(Model.Midalio_CarportNeedInfo midalio_CarportNeedInfo)
		{
			return midalio_CarportNeedInfoService.UpdateMidalio_CarportNeedInfo(midalio_CarportNeedInfo);
		}
		
		/// <summary>
		/// 更新Wydc_CarportNeedInfo对象
		/// </summary>
		public static int UpdateMidalio_CarportNeedInfo(int id , int carportNow ,int carportNeed ,bool buildType ,bool isApproval ,bool gatewayNeed ,string remark ,int midalio ,int transact)
		{
			// The id comes first and picks the record; the remaining eight values follow the same
			// order as the insert overload.
			return midalio_CarportNeedInfoService.UpdateMidalio_CarportNeedInfo(id , carportNow ,carportNeed ,buildType ,isApproval ,gatewayNeed ,remark ,midalio ,transact);
		}
		
		/// <summary>
		/// 根据对象Id删除一个Wydc_CarportNeedInfo对象
		/// </summary>
		public static int DeleteMidalio_CarportNeedInfoById(int id)
		{
			return midalio_CarportNeedInfoService.DeleteMidalio_CarportNeedInfoById(id);
		}
		/// <summary>
		/// 根据对象Wydc_CarportNeedInfo中wydc属性删除0-n个Wydc_CarportNeedInfo对象
		/// </summary>
		public static int DeleteMidalio_CarportNeedInfoByMidalioUserInfo(int midalio)
		{
			// This can remove many rows at once: every record whose midalio equals the argument.
			return midalio_CarportNeedInfoService.DeleteMidalio_CarportNeedInfoByMidalioUserInfo(midalio);
		}
		/// <summary>
		/// 根据对象Wydc_CarportNeedInfo中transact属性删除0-n个Wydc_CarportNeedInfo对象
		/// </summary>
		public static int DeleteMidalio_CarportNeedInfoByTransactInfo(int transact)
		{
			// This is a bulk delete like the midalio one above, but keyed on transact. Every
			// record carrying that transact value goes in one call, and the count returned is the
			// service's own.
			return midalio_CarportNeedInfoService.DeleteMidalio_CarportNeedInfoByTransactInfo(transact);
		}

		/// <summary>
		/// 根据对象Id，得到Wydc_CarportNeedInfo实例
		/// </summary>
		public static Model.Midalio_CarportNeedInfo GetMidalio_CarportNeedInfoById(int id)
		{
			// Nothing here handles a missing id; the result for an unknown id is decided by the
			// service.
			return midalio_CarportNeedInfoService.GetMidalio_CarportNeedInfoById(id);
		}
		
		
		/// <summary>
		/// 得到一个对象实体集合,根据对象Wydc_CarportNeedInfo中wydc属性查询返回IList<Midalio_CarportNeedInfo>集合
		/// </summary>
		public static IList<Model.Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoByMidalioUserInfo(int midalio)
		{
			return midalio_CarportNeedInfoService.GetMidalio_CarportNeedInfoByMidalioUserInfo(midalio);
		}
				/// <summary>
		/// 得到一个对象实体集合,根据对象Wydc_CarportNeedInfo中transact属性查询返回IList<Midalio_CarportNeedInfo>集合
		/// </summary>
		public static IList<Model.Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoByTransactInfo(int transact)
		{
			// Lists records by the transact key. The midalio-keyed list above uses the other key,
			// and the two lists are independent queries.
			return midalio_CarportNeedInfoService.GetMidalio_CarportNeedInfoByTransactInfo(transact);
		}
		
		
		/// <summary>
		/// 得到全部Wydc_CarportNeedInfo实例
		/// </summary>
		public static IList<Model.Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfos()
		{
			return midalio_CarportNeedInfoService.GetMidalio_CarportNeedInfos();
		}

		/// <summary>
		/// 根据分页参数得到Wydc_CarportNeedInfo实例
		/// </summary>
		public static IList<Model.Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// count is wired straight to the service's out argument. This layer does no arithmetic
			// on page numbers, so the meaning of pageIndex, for example whether it starts at 0 or
			// 1, is fixed by the service.
			return midalio_CarportNeedInfoService.GetMidalio_CarportNeedInfoByPages(pageIndex,pageSize,out count);
		}

		/// <summary>
		/// 根据排序属性得到Wydc_CarportNeedInfo实例
		/// </summary>
		public static IList<Model.Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoBySorted(Midalio_CarportNeedInfoFields midalio_CarportNeedInfoFields)
		{
			return midalio_CarportNeedInfoService.GetMidalio_CarportNeedInfoBySorted(midalio_CarportNeedInfoFields);
		}
		
		/// <summary>
		/// 根据排序属性和方向得到Wydc_CarportNeedInfo实例
		/// </summary>
		public static IList<Model.Midalio_CarportNeedInfo> GetMidalio_CarportNeedInfoBySortedAndOrder(Midalio_CarportNeedInfoFields midalio_CarportNeedInfoFields,SortOrderEnum sortOrderEnum)
		{
			// The sort field and direction pass through untouched. The single-argument overload
			// leaves the direction to the service.
			return midalio_CarportNeedInfoService.GetMidalio_CarportNeedInfoBySortedAndOrder(midalio_CarportNeedInfoFields, sortOrderEnum);
		}

		#endregion
	}
}
