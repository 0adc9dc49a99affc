/*
 * Offers static add, update, delete, lookup, paging and sorting calls for Dorlarel_OrderInfo
 * records. Each call forwards its arguments unchanged to a single IDorlarel_OrderInfoService and
 * returns that service's result. The service is obtained once, during type initialization, from
 * the factory that CommonFactory.CreateFactory returns, and every caller then shares it. Nothing
 * here validates, caches or converts data, so nulls, empty lists and exceptions come straight from
 * the service.
 */
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
	///<summary>
	///dorlarel_OrderInfo管理类。
	///</summary>
	public class Dorlarel_OrderInfoManager
	{
		#region dorlarel_OrderInfo建议的基本方法

		///<summary>
		///增加一个Hyrc_OrderInfo实例。
		///</summary>
		public static Dorlarel_OrderInfo AddDorlarel_OrderInfo(Dorlarel_OrderInfo dorlarel_OrderInfo)
		{
			return dorlarel_OrderInfoService.AddDorlarel_OrderInfo(dorlarel_OrderInfo);
		}

		///<summary>
		///增加一个Hyrc_OrderInfo实例。
		///</summary>
		public static Dorlarel_OrderInfo AddDorlarel_OrderInfo(int province,int city,string linkMen,string linkTel,int htrid)
		{
			// Values are forwarded by position in signature order. linkMen and linkTel are both
			// strings and province, city and htrid are all ints, so swapping two of them at a call
			// site still compiles but stores them in the wrong fields.
			return dorlarel_OrderInfoService.AddDorlarel_OrderInfo(province,city,linkMen,linkTel,htrid);
		}


		///<summary>
		///更改Hyrc_OrderInfo实例。
		///</summary>
		public static int UpdateDorlarel_OrderInfo(Dorlarel_OrderInfo dorlarel_OrderInfo)
		{
			return dorlarel_OrderInfoService.UpdateDorlarel_OrderInfo(dorlarel_OrderInfo);
		}

		///<summary>
		///更改Hyrc_OrderInfo实例。
		///</summary>
		public static int UpdateDorlarel_OrderInfo(int id,int province,int city,string linkMen,string linkTel,int htrid)
		{
			return dorlarel_OrderInfoService.UpdateDorlarel_OrderInfo(id,province,city,linkMen,linkTel,htrid);
		}


		///<summary>
		///根据Hyrc_OrderInfo的主键删除Hyrc_OrderInfo实例。
		///</summary>
		public static int DeleteDorlarel_OrderInfoById(int id)
		{
			return dorlarel_OrderInfoService.DeleteDorlarel_OrderInfoById(id);
		}

		///<summary>
		///根据Hyrc_OrderInfo.ProvinceInfo删除Hyrc_OrderInfo实例。
		///</summary>
		public static int DeleteDorlarel_OrderInfoByProvinceInfo(int province)
		{
			// Selects rows by province rather than by key, so unlike DeleteDorlarel_OrderInfoById
			// it can remove several records at once, just as GetDorlarel_OrderInfoByProvinceInfo
			// returns a list.
			return dorlarel_OrderInfoService.DeleteDorlarel_OrderInfoByProvinceInfo(province);
		}

		///<summary>
		///根据Hyrc_OrderInfo.CityInfo删除Hyrc_OrderInfo实例。
		///</summary>
		public static int DeleteDorlarel_OrderInfoByCityInfo(int city)
		{
			return dorlarel_OrderInfoService.DeleteDorlarel_OrderInfoByCityInfo(city);
		}

		///<summary>
		///根据Hyrc_OrderInfo.Dorlarel_TrainInfo删除Hyrc_OrderInfo实例。
		///</summary>
		public static int DeleteDorlarel_OrderInfoByDorlarel_TrainInfo(int htrid)
		{
			return dorlarel_OrderInfoService.DeleteDorlarel_OrderInfoByDorlarel_TrainInfo(htrid);
		}

		///<summary>
		///根据Hyrc_OrderInfo的主键获取Hyrc_OrderInfo实例。
		///</summary>
		public static Dorlarel_OrderInfo GetDorlarel_OrderInfoById(int id)
		{
			return dorlarel_OrderInfoService.GetDorlarel_OrderInfoById(id);
		}

		///<summary>
		///根据Hyrc_OrderInfo.ProvinceInfo获取Hyrc_OrderInfo实例。
		///</summary>
		public static IList<Dorlarel_OrderInfo> GetDorlarel_OrderInfoByProvinceInfo(int province)
		{
			return dorlarel_OrderInfoService.GetDorlarel_OrderInfoByProvinceInfo(province);
		}

		///<summary>
		///根据Hyrc_OrderInfo.CityInfo获取Hyrc_OrderInfo实例。
		///</summary>
		public static IList<Dorlarel_OrderInfo> GetDorlarel_OrderInfoByCityInfo(int city)
		{
			return dorlarel_OrderInfoService.GetDorlarel_OrderInfoByCityInfo(city);
		}

		///<summary>
		///根据Hyrc_OrderInfo.Dorlarel_TrainInfo获取Hyrc_OrderInfo实例。
		///</summary>
		public static IList<Dorlarel_OrderInfo> GetDorlarel_OrderInfoByDorlarel_TrainInfo(int htrid)
		{
			return dorlarel_OrderInfoService.GetDorlarel_OrderInfoByDorlarel_TrainInfo(htrid);
		}

		///<summary>
		///获取Hyrc_OrderInfo实例列表。
		///</summary>
		public static IList<Dorlarel_OrderInfo> GetDorlarel_OrderInfos()
		{
			return dorlarel_OrderInfoService.GetDorlarel_OrderInfos();
		}

		#endregion dorlarel_OrderInfo建议的基本方法

		#region 支持分页的方法

		///<summary>
		///获取Hyrc_OrderInfo实例列表。
		///</summary>
		public static IList<Dorlarel_OrderInfo> GetDorlarel_OrderInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// count is an out parameter that the service must assign before it returns normally;
			// it reaches the caller unchanged next to the returned page.
			return dorlarel_OrderInfoService.GetDorlarel_OrderInfoByPages(pageIndex,pageSize,out count);
		}

		#endregion 支持分页的方法

		#region 支持排序的方法

		///<summary>
		///获取Hyrc_OrderInfo实例列表。
		///</summary>
		public static IList<Dorlarel_OrderInfo> GetDorlarel_OrderInfoBySorted(Dorlarel_OrderInfoFields dorlarel_OrderInfoFields)
		{
			return dorlarel_OrderInfoService.GetDorlarel_OrderInfoBySorted(dorlarel_OrderInfoFields);
		}

		///<summary>
		///获取Hyrc_OrderInfo实例列表。
		///</summary>
		public static IList<Dorlarel_OrderInfo> GetDorlarel_OrderInfoBySortedAndOrder(Dorlarel_OrderInfoFields dorlarel_OrderInfoFields, SortOrderEnum sortOrderEnum)
		{
			return dorlarel_OrderInfoService.GetDorlarel_OrderInfoBySortedAndOrder(dorlarel_OrderInfoFields, sortOrderEnum);
		}

		#endregion
		
		#region 静态构造函数和构造函数

		/// <summary>
		/// Static initializers run in textual order, so this field must stay above the service
		/// field; placed below it, factory would still be null there and type initialization would
		/// fail.
		/// </summary>
		static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Built once and shared by all methods; if creating it throws, the class fails to
		/// initialize and every later use of any member throws TypeInitializationException.
		/// </summary>
		static readonly IDorlarel_OrderInfoService dorlarel_OrderInfoService = factory.CreateDorlarel_OrderInfoService();

		#endregion 
	}
}
