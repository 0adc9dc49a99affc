/*
 * Handles news records, each holding a title, content, an apply time and an int usedCarBranch key,
 * through static methods. The methods insert, update, delete, look up, page and sort. Every call
 * goes to one IUsedCar_NewsInfoService made on first use of the class and then shared. News can be
 * deleted or listed by branch, which affects any number of records. Inputs and results are
 * forwarded without checks.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Factory;
using IDAL;
using Model;

namespace BLL
{
  /// <summary>
	/// UsedCar_NewsInfoManager 的摘要说明。
	/// 类名：UsedCar_NewsInfoManager
	/// 引用命名控件:二手车网站数据访问BLL
  /// </summary>
	public class UsedCar_NewsInfoManager
	{

		/// <summary>
		/// 工厂类，根据ConfigurationManager获得的配置信息，实例化不同的IUsedCar_NewsInfoService
		/// </summary>
		private static IFactory factory=CommonFactory.CreateFactory();
		/// <summary>
		/// This reads factory, so it depends on factory being declared, and therefore initialized,
		/// first.
		/// </summary>
		private static IUsedCar_NewsInfoService usedCar_NewsInfoService=factory.CreateUsedCar_NewsInfoService();

	    #region 基础方法
		/// <summary>
		/// 插入UsedCar_NewsInfo对象
		/// </summary>
		public static Model.UsedCar_NewsInfo AddUsedCar_NewsInfo(Model.UsedCar_NewsInfo usedCar_NewsInfo)
		{
			return usedCar_NewsInfoService.AddUsedCar_NewsInfo(usedCar_NewsInfo);	
		}
		
		/// <summary>
		/// 插入UsedCar_NewsInfo对象
		/// </summary>
		public static Model.UsedCar_NewsInfo AddUsedCar_NewsInfo(string title ,string content ,DateTime applyTime ,int usedCarBranch)
		{
			// title and content are both strings, so their order is the only guard against storing
			// one in place of the other. applyTime is stored as given, and the clock is not read
			// here.
			return usedCar_NewsInfoService.AddUsedCar_NewsInfo(title ,content ,applyTime ,usedCarBranch);	
		}

		/// <summary>
		/// 更新UsedCar_NewsInfo对象
		/// </summary>
		public static int UpdateUsedCar_NewsInfo(Model.UsedCar_NewsInfo usedCar_NewsInfo)
		{
			return usedCar_NewsInfoService.UpdateUsedCar_NewsInfo(usedCar_NewsInfo);
		}
		
		/// <summary>
		/// 更新UsedCar_NewsInfo对象
		/// </summary>
		public static int UpdateUsedCar_NewsInfo(int id , string title ,string content ,DateTime applyTime ,int usedCarBranch)
		{
			// The id picks the record; the other four values follow the insert order.
			return usedCar_NewsInfoService.UpdateUsedCar_NewsInfo(id , title ,content ,applyTime ,usedCarBranch);
		}
		
		/// <summary>
		/// 根据对象Id删除一个UsedCar_NewsInfo对象
		/// </summary>
		public static int DeleteUsedCar_NewsInfoById(int id)
		{
			return usedCar_NewsInfoService.DeleteUsedCar_NewsInfoById(id);
		}
		/// <summary>
		/// 根据对象UsedCar_NewsInfo中usedCarBranch属性删除0-n个UsedCar_NewsInfo对象
		/// </summary>
		public static int DeleteUsedCar_NewsInfoByUsedCarBranchInfo(int usedCarBranch)
		{
			// Removes every news item for the branch in one call. For an unmatched branch, the
			// service decides what int comes back.
			return usedCar_NewsInfoService.DeleteUsedCar_NewsInfoByUsedCarBranchInfo(usedCarBranch);
		}

		/// <summary>
		/// 根据对象Id，得到UsedCar_NewsInfo实例
		/// </summary>
		public static Model.UsedCar_NewsInfo GetUsedCar_NewsInfoById(int id)
		{
			return usedCar_NewsInfoService.GetUsedCar_NewsInfoById(id);
		}
		
		
		/// <summary>
		/// 得到一个对象实体集合,根据对象UsedCar_NewsInfo中usedCarBranch属性查询返回IList<UsedCar_NewsInfo>集合
		/// </summary>
		public static IList<Model.UsedCar_NewsInfo> GetUsedCar_NewsInfoByUsedCarBranchInfo(int usedCarBranch)
		{
			// This uses the same key as the bulk delete above. Whether no match gives an empty
			// list or null depends on the service.
			return usedCar_NewsInfoService.GetUsedCar_NewsInfoByUsedCarBranchInfo(usedCarBranch);
		}
		
		
		/// <summary>
		/// 得到全部UsedCar_NewsInfo实例
		/// </summary>
		public static IList<Model.UsedCar_NewsInfo> GetUsedCar_NewsInfos()
		{
			return usedCar_NewsInfoService.GetUsedCar_NewsInfos();
		}

		/// <summary>
		/// 根据分页参数得到UsedCar_NewsInfo实例
		/// </summary>
		public static IList<Model.UsedCar_NewsInfo> GetUsedCar_NewsInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// count is the caller's variable passed through as the service's out argument. Paging
			// values are not validated here.
			return usedCar_NewsInfoService.GetUsedCar_NewsInfoByPages(pageIndex,pageSize,out count);
		}

		/// <summary>
		/// 根据排序属性得到UsedCar_NewsInfo实例
		/// </summary>
		public static IList<Model.UsedCar_NewsInfo> GetUsedCar_NewsInfoBySorted(UsedCar_NewsInfoFields usedCar_NewsInfoFields)
		{
			return usedCar_NewsInfoService.GetUsedCar_NewsInfoBySorted(usedCar_NewsInfoFields);
		}
		
		/// <summary>
		/// 根据排序属性和方向得到UsedCar_NewsInfo实例
		/// </summary>
		public static IList<Model.UsedCar_NewsInfo> GetUsedCar_NewsInfoBySortedAndOrder(UsedCar_NewsInfoFields usedCar_NewsInfoFields,SortOrderEnum sortOrderEnum)
		{
			return usedCar_NewsInfoService.GetUsedCar_NewsInfoBySortedAndOrder(usedCar_NewsInfoFields, sortOrderEnum);
		}

		#endregion
	}
}
