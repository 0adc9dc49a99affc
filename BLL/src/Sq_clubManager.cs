/*
 * Serves club records, each with a title, a click count, a date and three int keys: cheyou,
 * province and city. All methods are static and forward to one ISq_clubService built the first
 * time the class is touched. For each key there is a delete-many and a list method. Nothing is
 * checked or reshaped on the way in or out.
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
	/// Sq_clubManager 的摘要说明。
	/// 类名：Sq_clubManager
	/// 引用命名控件:二手车网站数据访问BLL
  /// </summary>
	public class Sq_clubManager
	{

		/// <summary>
		/// 工厂类，根据ConfigurationManager获得的配置信息，实例化不同的ISq_clubService
		/// </summary>
		private static IFactory factory=CommonFactory.CreateFactory();
		/// <summary>
		/// This must come after factory, whose value it uses. C# runs static initializers top to
		/// bottom.
		/// </summary>
		private static ISq_clubService sq_clubService=factory.CreateSq_clubService();

	    #region 基础方法
		/// <summary>
		/// 插入Sq_club对象
		/// </summary>
		public static Model.Sq_club AddSq_club(Model.Sq_club sq_club)
		{
			return sq_clubService.AddSq_club(sq_club);	
		}
		
		/// <summary>
		/// 插入Sq_club对象
		/// </summary>
		public static Model.Sq_club AddSq_club(string clubtitle ,int cheyou ,int clubclick ,int province ,int city ,DateTime clubdata)
		{
			// cheyou, clubclick, province and city are four ints in a row, so a misordered call
			// compiles and stores values in the wrong fields.
			return sq_clubService.AddSq_club(clubtitle ,cheyou ,clubclick ,province ,city ,clubdata);	
		}

		/// <summary>
		/// 更新Sq_club对象
		/// </summary>
		public static int UpdateSq_club(Model.Sq_club sq_club)
		{
			return sq_clubService.UpdateSq_club(sq_club);
		}
		
		/// <summary>
		/// 更新Sq_club对象
		/// </summary>
		public static int UpdateSq_club(int id , string clubtitle ,int cheyou ,int clubclick ,int province ,int city ,DateTime clubdata)
		{
			return sq_clubService.UpdateSq_club(id , clubtitle ,cheyou ,clubclick ,province ,city ,clubdata);
		}
		
		/// <summary>
		/// 根据对象Id删除一个Sq_club对象
		/// </summary>
		public static int DeleteSq_clubById(int id)
		{
			return sq_clubService.DeleteSq_clubById(id);
		}
		/// <summary>
		/// 根据对象Sq_club中cheyou属性删除0-n个Sq_club对象
		/// </summary>
		public static int DeleteSq_clubBySydaniaUserInfo(int cheyou)
		{
			// Removes all clubs with this cheyou value. The same club may also match the province
			// and city deletes below.
			return sq_clubService.DeleteSq_clubBySydaniaUserInfo(cheyou);
		}
		/// <summary>
		/// 根据对象Sq_club中province属性删除0-n个Sq_club对象
		/// </summary>
		public static int DeleteSq_clubByProvinceInfo(int province)
		{
			// A province-wide delete can remove many clubs in one call. The count returned is
			// whatever the service reports.
			return sq_clubService.DeleteSq_clubByProvinceInfo(province);
		}
		/// <summary>
		/// 根据对象Sq_club中city属性删除0-n个Sq_club对象
		/// </summary>
		public static int DeleteSq_clubByCityInfo(int city)
		{
			return sq_clubService.DeleteSq_clubByCityInfo(city);
		}

		/// <summary>
		/// 根据对象Id，得到Sq_club实例
		/// </summary>
		public static Model.Sq_club GetSq_clubById(int id)
		{
			return sq_clubService.GetSq_clubById(id);
		}
		
		
		/// <summary>
		/// 得到一个对象实体集合,根据对象Sq_club中cheyou属性查询返回IList<Sq_club>集合
		/// </summary>
		public static IList<Model.Sq_club> GetSq_clubBySydaniaUserInfo(int cheyou)
		{
			return sq_clubService.GetSq_clubBySydaniaUserInfo(cheyou);
		}
				/// <summary>
		/// 得到一个对象实体集合,根据对象Sq_club中province属性查询返回IList<Sq_club>集合
		/// </summary>
		public static IList<Model.Sq_club> GetSq_clubByProvinceInfo(int province)
		{
			return sq_clubService.GetSq_clubByProvinceInfo(province);
		}
				/// <summary>
		/// 得到一个对象实体集合,根据对象Sq_club中city属性查询返回IList<Sq_club>集合
		/// </summary>
		public static IList<Model.Sq_club> GetSq_clubByCityInfo(int city)
		{
			// This filters on city alone. Because province and city are separate keys, no
			// consistency between them is enforced here.
			return sq_clubService.GetSq_clubByCityInfo(city);
		}
		
		
		/// <summary>
		/// 得到全部Sq_club实例
		/// </summary>
		public static IList<Model.Sq_club> GetSq_clubs()
		{
			return sq_clubService.GetSq_clubs();
		}

		/// <summary>
		/// 根据分页参数得到Sq_club实例
		/// </summary>
		public static IList<Model.Sq_club> GetSq_clubByPages(int pageIndex,int pageSize,out int count)
		{
			// count is set by the service through the shared out argument. pageIndex and pageSize
			// go unchecked.
			return sq_clubService.GetSq_clubByPages(pageIndex,pageSize,out count);
		}

		/// <summary>
		/// 根据排序属性得到Sq_club实例
		/// </summary>
		public static IList<Model.Sq_club> GetSq_clubBySorted(Sq_clubFields sq_clubFields)
		{
			return sq_clubService.GetSq_clubBySorted(sq_clubFields);
		}
		
		/// <summary>
		/// 根据排序属性和方向得到Sq_club实例
		/// </summary>
		public static IList<Model.Sq_club> GetSq_clubBySortedAndOrder(Sq_clubFields sq_clubFields,SortOrderEnum sortOrderEnum)
		{
			return sq_clubService.GetSq_clubBySortedAndOrder(sq_clubFields, sortOrderEnum);
		}

		#endregion
	}
}
