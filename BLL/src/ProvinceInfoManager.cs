/*
 * Offers static add, update, delete, fetch, page and sort methods for province records that hold a
 * single name. Each call goes to one IProvinceInfoService built on first use of the class and
 * shared from then on. Unlike the other managers shown, it has no delete-by or list-by-key
 * methods, since a province record carries no foreign key here.
 */
using System.Collections.Generic;
using System.Collections;
using Factory;
using IDAL;
using Model;

namespace BLL
{
  /// <summary>
	/// ProvinceInfoManager 的摘要说明。
	/// 类名：ProvinceInfoManager
	/// 引用命名控件:二手车网站数据访问BLL
  /// </summary>
	public class ProvinceInfoManager
	{

		/// <summary>
		/// 工厂类，根据ConfigurationManager获得的配置信息，实例化不同的IProvinceInfoService
		/// </summary>
		private static IFactory factory=CommonFactory.CreateFactory();
		/// <summary>
		/// This relies on factory having been assigned by the line above. Static initializers run
		/// top to bottom, so this order must be kept.
		/// </summary>
		private static IProvinceInfoService provinceInfoService=factory.CreateProvinceInfoService();

	    #region 基础方法
		/// <summary>
		/// 插入ProvinceInfo对象
		/// </summary>
		public static Model.ProvinceInfo AddProvinceInfo(Model.ProvinceInfo provinceInfo)
		{
			return provinceInfoService.AddProvinceInfo(provinceInfo);	
		}
		
		/// <summary>
		/// 插入ProvinceInfo对象
		/// </summary>
		public static Model.ProvinceInfo AddProvinceInfo(string provinceName)
		{
			// The name is forwarded as given. Empty or duplicate names are not rejected here, so
			// any such rule must come from the service or the database.
			return provinceInfoService.AddProvinceInfo(provinceName);	
		}

		/// <summary>
		/// 更新ProvinceInfo对象
		/// </summary>
		public static int UpdateProvinceInfo(Model.ProvinceInfo provinceInfo)
		{
			return provinceInfoService.UpdateProvinceInfo(provinceInfo);
		}
		
		/// <summary>
		/// 更新ProvinceInfo对象
		/// </summary>
		public static int UpdateProvinceInfo(int id , string provinceName)
		{
			// Only the name can be changed through this overload. The id picks the record and is
			// not validated here.
			return provinceInfoService.UpdateProvinceInfo(id , provinceName);
		}
		
		/// <summary>
		/// 根据对象Id删除一个ProvinceInfo对象
		/// </summary>
		public static int DeleteProvinceInfoById(int id)
		{
			return provinceInfoService.DeleteProvinceInfoById(id);
		}

		/// <summary>
		/// 根据对象Id，得到ProvinceInfo实例
		/// </summary>
		public static Model.ProvinceInfo GetProvinceInfoById(int id)
		{
			return provinceInfoService.GetProvinceInfoById(id);
		}
		
		
		/// <summary>
		/// 得到全部ProvinceInfo实例
		/// </summary>
		public static IList<Model.ProvinceInfo> GetProvinceInfos()
		{
			return provinceInfoService.GetProvinceInfos();
		}

		/// <summary>
		/// 根据分页参数得到ProvinceInfo实例
		/// </summary>
		public static IList<Model.ProvinceInfo> GetProvinceInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// The out count is set by the service and handed back unchanged. No page bounds are
			// enforced at this layer.
			return provinceInfoService.GetProvinceInfoByPages(pageIndex,pageSize,out count);
		}

		/// <summary>
		/// 根据排序属性得到ProvinceInfo实例
		/// </summary>
		public static IList<Model.ProvinceInfo> GetProvinceInfoBySorted(ProvinceInfoFields provinceInfoFields)
		{
			return provinceInfoService.GetProvinceInfoBySorted(provinceInfoFields);
		}
		
		/// <summary>
		/// 根据排序属性和方向得到ProvinceInfo实例
		/// </summary>
		public static IList<Model.ProvinceInfo> GetProvinceInfoBySortedAndOrder(ProvinceInfoFields provinceInfoFields,SortOrderEnum sortOrderEnum)
		{
			return provinceInfoService.GetProvinceInfoBySortedAndOrder(provinceInfoFields, sortOrderEnum);
		}

		#endregion
	}
}
