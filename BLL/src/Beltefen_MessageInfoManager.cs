/*
 * Gives the rest of the program static methods to add, update, delete, fetch, page and sort
 * message records, several of them keyed by an int beltefen value. Every method hands its
 * arguments to one shared IBeltefen_MessageInfoService and returns that service's result
 * unchanged. The service is built once, the first time the class is used. It then serves every
 * caller for the life of the process. Nothing here checks, changes or caches data, so nulls,
 * unknown ids and odd paging values reach the service as given, and its exceptions pass straight
 * back to the caller.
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
	/// Beltefen_MessageInfoManager 的摘要说明。
	/// 类名：Beltefen_MessageInfoManager
	/// 引用命名控件:二手车网站数据访问BLL
  /// </summary>
	public class Beltefen_MessageInfoManager
	{

		/// <summary>
		/// 工厂类，根据ConfigurationManager获得的配置信息，实例化不同的IBeltefen_MessageInfoService
		/// </summary>
		private static IFactory factory=CommonFactory.CreateFactory();
		/// <summary>
		/// Static field initializers run in text order, so factory is already set when this line
		/// runs. If this field were moved above factory, the call would be made on null, the type
		/// initializer would fail, and every later use of the class would throw
		/// TypeInitializationException.
		/// </summary>
		private static IBeltefen_MessageInfoService beltefen_MessageInfoService=factory.CreateBeltefen_MessageInfoService();

	    #region 基础方法
		/// <summary>
		/// 插入Jsxx_MessageInfo对象
		/// </summary>
		public static Model.Beltefen_MessageInfo AddBeltefen_MessageInfo(Model.Beltefen_MessageInfo beltefen_MessageInfo)
		{
			return beltefen_MessageInfoService.AddBeltefen_MessageInfo(beltefen_MessageInfo);	
		}
		
		/// <summary>
		/// 插入Jsxx_MessageInfo对象
		/// </summary>
		public static Model.Beltefen_MessageInfo AddBeltefen_MessageInfo(string title ,string content ,DateTime messageTime ,int beltefen)
		{
			// The four values go to the service in the same order. title and content are both
			// strings, so passing them the other way round still compiles but stores them swapped.
			return beltefen_MessageInfoService.AddBeltefen_MessageInfo(title ,content ,messageTime ,beltefen);	
		}

		/// <summary>
		/// 更新Jsxx_MessageInfo对象
		/// </summary>
		public static int UpdateBeltefen_MessageInfo(Model.Beltefen_MessageInfo beltefen_MessageInfo)
		{
			// The int comes from the service as is, and this layer attaches no meaning of its own
			// to it.
			return beltefen_MessageInfoService.UpdateBeltefen_MessageInfo(beltefen_MessageInfo);
		}
		
		/// <summary>
		/// 更新Jsxx_MessageInfo对象
		/// </summary>
		public static int UpdateBeltefen_MessageInfo(int id , string title ,string content ,DateTime messageTime ,int beltefen)
		{
			// id is passed first and names the record to change; the other values are forwarded in
			// the same order as in the insert overload.
			return beltefen_MessageInfoService.UpdateBeltefen_MessageInfo(id , title ,content ,messageTime ,beltefen);
		}
		
		/// <summary>
		/// 根据对象Id删除一个Jsxx_MessageInfo对象
		/// </summary>
		public static int DeleteBeltefen_MessageInfoById(int id)
		{
			// No check that the id exists is made here, so the outcome for an unknown id is
			// whatever the service returns.
			return beltefen_MessageInfoService.DeleteBeltefen_MessageInfoById(id);
		}
		/// <summary>
		/// 根据对象Jsxx_MessageInfo中jsxx属性删除0-n个Jsxx_MessageInfo对象
		/// </summary>
		public static int DeleteBeltefen_MessageInfoByBeltefenUserInfo(int beltefen)
		{
			// This deletes all messages of the given beltefen value, possibly none.
			return beltefen_MessageInfoService.DeleteBeltefen_MessageInfoByBeltefenUserInfo(beltefen);
		}

		/// <summary>
		/// 根据对象Id，得到Jsxx_MessageInfo实例
		/// </summary>
		public static Model.Beltefen_MessageInfo GetBeltefen_MessageInfoById(int id)
		{
			return beltefen_MessageInfoService.GetBeltefen_MessageInfoById(id);
		}
		
		
		/// <summary>
		/// 得到一个对象实体集合,根据对象Jsxx_MessageInfo中jsxx属性查询返回IList<Beltefen_MessageInfo>集合
		/// </summary>
		public static IList<Model.Beltefen_MessageInfo> GetBeltefen_MessageInfoByBeltefenUserInfo(int beltefen)
		{
			// Whether a beltefen value with no messages yields an empty list or null is left to
			// the service, so callers should handle both.
			return beltefen_MessageInfoService.GetBeltefen_MessageInfoByBeltefenUserInfo(beltefen);
		}
		
		
		/// <summary>
		/// 得到全部Jsxx_MessageInfo实例
		/// </summary>
		public static IList<Model.Beltefen_MessageInfo> GetBeltefen_MessageInfos()
		{
			return beltefen_MessageInfoService.GetBeltefen_MessageInfos();
		}

		/// <summary>
		/// 根据分页参数得到Jsxx_MessageInfo实例
		/// </summary>
		public static IList<Model.Beltefen_MessageInfo> GetBeltefen_MessageInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// count is the caller's out variable passed straight through, so it holds the value
			// the service assigned once the call returns normally. pageIndex and pageSize are not
			// range-checked here, so zero or negative values are forwarded as given.
			return beltefen_MessageInfoService.GetBeltefen_MessageInfoByPages(pageIndex,pageSize,out count);
		}

		/// <summary>
		/// 根据排序属性得到Jsxx_MessageInfo实例
		/// </summary>
		public static IList<Model.Beltefen_MessageInfo> GetBeltefen_MessageInfoBySorted(Beltefen_MessageInfoFields beltefen_MessageInfoFields)
		{
			return beltefen_MessageInfoService.GetBeltefen_MessageInfoBySorted(beltefen_MessageInfoFields);
		}
		
		/// <summary>
		/// 根据排序属性和方向得到Jsxx_MessageInfo实例
		/// </summary>
		public static IList<Model.Beltefen_MessageInfo> GetBeltefen_MessageInfoBySortedAndOrder(Beltefen_MessageInfoFields beltefen_MessageInfoFields,SortOrderEnum sortOrderEnum)
		{
			// The one-argument sort overload above leaves the direction to the service; this one
			// lets the caller choose it.
			return beltefen_MessageInfoService.GetBeltefen_MessageInfoBySortedAndOrder(beltefen_MessageInfoFields, sortOrderEnum);
		}

		#endregion
	}
}
