/*
 * Exposes post records as static methods. Each record has a content string, a click count, a date
 * and three int keys: chexingzhuti, cheyou and carBrand. Every method forwards to one
 * ISq_chexingtieziService created on first use of the class and shared by all callers. For each of
 * the three keys there is a bulk delete and a list query. Inputs and results pass through
 * untouched, and exceptions from the service reach the caller directly.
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
	/// Sq_chexingtieziManager 的摘要说明。
	/// 类名：Sq_chexingtieziManager
	/// 引用命名控件:二手车网站数据访问BLL
  /// </summary>
	public class Sq_chexingtieziManager
	{

		/// <summary>
		/// 工厂类，根据ConfigurationManager获得的配置信息，实例化不同的ISq_chexingtieziService
		/// </summary>
		private static IFactory factory=CommonFactory.CreateFactory();
		/// <summary>
		/// The value depends on factory, which is initialized just before because static
		/// initializers run in text order. Swapping the two lines would break every member of the
		/// class.
		/// </summary>
		private static ISq_chexingtieziService sq_chexingtieziService=factory.CreateSq_chexingtieziService();

	    #region 基础方法
		/// <summary>
		/// 插入Sq_chexingtiezi对象
		/// </summary>
		public static Model.Sq_chexingtiezi AddSq_chexingtiezi(Model.Sq_chexingtiezi sq_chexingtiezi)
		{
			return sq_chexingtieziService.AddSq_chexingtiezi(sq_chexingtiezi);	
		}
		
		/// <summary>
		/// 插入Sq_chexingtiezi对象
		/// </summary>
		public static Model.Sq_chexingtiezi AddSq_chexingtiezi(string cxtzcontent ,int chexingzhuti ,int cheyou ,int cxtzclick ,DateTime cxtzdata ,int carBrand)
		{
			// chexingzhuti, cheyou and cxtzclick are three ints in a row, so mixing them up
			// compiles and stores wrong keys. cxtzclick is stored as given, and no counting
			// happens here.
			return sq_chexingtieziService.AddSq_chexingtiezi(cxtzcontent ,chexingzhuti ,cheyou ,cxtzclick ,cxtzdata ,carBrand);	
		}

		/// <summary>
		/// 更新Sq_chexingtiezi对象
		/// </summary>
		public static int UpdateSq_chexingtiezi(Model.Sq_chexingtiezi sq_chexingtiezi)
		{
			return sq_chexingtieziService.UpdateSq_chexingtiezi(sq_chexingtiezi);
		}
		
		/// <summary>
		/// 更新Sq_chexingtiezi对象
		/// </summary>
		public static int UpdateSq_chexingtiezi(int id , string cxtzcontent ,int chexingzhuti ,int cheyou ,int cxtzclick ,DateTime cxtzdata ,int carBrand)
		{
			return sq_chexingtieziService.UpdateSq_chexingtiezi(id , cxtzcontent ,chexingzhuti ,cheyou ,cxtzclick ,cxtzdata ,carBrand);
		}
		
		/// <summary>
		/// 根据对象Id删除一个Sq_chexingtiezi对象
		/// </summary>
		public static int DeleteSq_chexingtieziById(int id)
		{
			return sq_chexingtieziService.DeleteSq_chexingtieziById(id);
		}
		/// <summary>
		/// 根据对象Sq_chexingtiezi中chexingzhuti属性删除0-n个Sq_chexingtiezi对象
		/// </summary>
		public static int DeleteSq_chexingtieziBySq_chexingzhuti(int chexingzhuti)
		{
			// This deletes every post under the given chexingzhuti key at once. The delete-by-id
			// method above removes only one post.
			return sq_chexingtieziService.DeleteSq_chexingtieziBySq_chexingzhuti(chexingzhuti);
		}
		/// <summary>
		/// 根据对象Sq_chexingtiezi中cheyou属性删除0-n个Sq_chexingtiezi对象
		/// </summary>
		public static int DeleteSq_chexingtieziBySydaniaUserInfo(int cheyou)
		{
			// This is keyed on cheyou. A post is also reachable through chexingzhuti and carBrand,
			// so it can be removed by any one of the three bulk deletes.
			return sq_chexingtieziService.DeleteSq_chexingtieziBySydaniaUserInfo(cheyou);
		}
		/// <summary>
		/// 根据对象Sq_chexingtiezi中carBrand属性删除0-n个Sq_chexingtiezi对象
		/// </summary>
		public static int DeleteSq_chexingtieziByCarBrandInfo(int carBrand)
		{
			// This is a bulk delete by carBrand. As with the other two, a value that matches
			// nothing is simply forwarded, and the service decides the result.
			return sq_chexingtieziService.DeleteSq_chexingtieziByCarBrandInfo(carBrand);
		}

		/// <summary>
		/// 根据对象Id，得到Sq_chexingtiezi实例
		/// </summary>
		public static Model.Sq_chexingtiezi GetSq_chexingtieziById(int id)
		{
			return sq_chexingtieziService.GetSq_chexingtieziById(id);
		}
		
		
		/// <summary>
		/// 得到一个对象实体集合,根据对象Sq_chexingtiezi中chexingzhuti属性查询返回IList<Sq_chexingtiezi>集合
		/// </summary>
		public static IList<Model.Sq_chexingtiezi> GetSq_chexingtieziBySq_chexingzhuti(int chexingzhuti)
		{
			// Each of the three list queries filters on one key only. Combining keys has to be
			// done by the caller.
			return sq_chexingtieziService.GetSq_chexingtieziBySq_chexingzhuti(chexingzhuti);
		}
				/// <summary>
		/// 得到一个对象实体集合,根据对象Sq_chexingtiezi中cheyou属性查询返回IList<Sq_chexingtiezi>集合
		/// </summary>
		public static IList<Model.Sq_chexingtiezi> GetSq_chexingtieziBySydaniaUserInfo(int cheyou)
		{
			return sq_chexingtieziService.GetSq_chexingtieziBySydaniaUserInfo(cheyou);
		}
				/// <summary>
		/// 得到一个对象实体集合,根据对象Sq_chexingtiezi中carBrand属性查询返回IList<Sq_chexingtiezi>集合
		/// </summary>
		public static IList<Model.Sq_chexingtiezi> GetSq_chexingtieziByCarBrandInfo(int carBrand)
		{
			return sq_chexingtieziService.GetSq_chexingtieziByCarBrandInfo(carBrand);
		}
		
		
		/// <summary>
		/// 得到全部Sq_chexingtiezi实例
		/// </summary>
		public static IList<Model.Sq_chexingtiezi> GetSq_chexingtiezis()
		{
			return sq_chexingtieziService.GetSq_chexingtiezis();
		}

		/// <summary>
		/// 根据分页参数得到Sq_chexingtiezi实例
		/// </summary>
		public static IList<Model.Sq_chexingtiezi> GetSq_chexingtieziByPages(int pageIndex,int pageSize,out int count)
		{
			// Paging is handled entirely by the service. count is the service's out value passed
			// straight back.
			return sq_chexingtieziService.GetSq_chexingtieziByPages(pageIndex,pageSize,out count);
		}

		/// <summary>
		/// 根据排序属性得到Sq_chexingtiezi实例
		/// </summary>
		public static IList<Model.Sq_chexingtiezi> GetSq_chexingtieziBySorted(Sq_chexingtieziFields sq_chexingtieziFields)
		{
			return sq_chexingtieziService.GetSq_chexingtieziBySorted(sq_chexingtieziFields);
		}
		
		/// <summary>
		/// 根据排序属性和方向得到Sq_chexingtiezi实例
		/// </summary>
		public static IList<Model.Sq_chexingtiezi> GetSq_chexingtieziBySortedAndOrder(Sq_chexingtieziFields sq_chexingtieziFields,SortOrderEnum sortOrderEnum)
		{
			return sq_chexingtieziService.GetSq_chexingtieziBySortedAndOrder(sq_chexingtieziFields, sortOrderEnum);
		}

		#endregion
	}
}
