/*
 * Static pass-through for Selrolio_HireCarInfo records. One ISelrolio_HireCarInfoService, built
 * once through CommonFactory's factory, is shared by all callers, and each method forwards its
 * arguments to it and returns its result unchanged. Records can be found or deleted by id,
 * carBrand, carSeries, selrolio or status. A second region adds lookups by province and city that
 * also go straight to the service.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
	public class Selrolio_HireCarInfoManager
	{
		#region 常规操作方法
		/// <summary>
		/// Must stay above the service field; field initializers run in textual order, and this one
		/// feeds the next.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		private static ISelrolio_HireCarInfoService selrolio_HireCarInfoService = factory.CreateSelrolio_HireCarInfoService();
		public static Selrolio_HireCarInfo AddSelrolio_HireCarInfo(Selrolio_HireCarInfo selrolio_HireCarInfo)
		{
			return selrolio_HireCarInfoService.AddSelrolio_HireCarInfo(selrolio_HireCarInfo);
		}
		/// <summary>
		/// Fourteen positional arguments, nine of them int; swapping two ints such as priceOneDay
		/// and priceOneMonth still compiles, and nothing here checks prices, seatCount or status.
		/// </summary>
		public static Selrolio_HireCarInfo AddSelrolio_HireCarInfo(int carBrand,int carSeries,string carType,string carShape,int seatCount,string gearBox,int priceOneDay,int selrolio,int status,int priceOneMonth,int overtopMileagePrice,int overtopTimePrice,bool isAlowBuddy,string logo)
		{
			return selrolio_HireCarInfoService.AddSelrolio_HireCarInfo(carBrand,carSeries,carType,carShape,seatCount,gearBox,priceOneDay,selrolio,status,priceOneMonth,overtopMileagePrice,overtopTimePrice,isAlowBuddy,logo);
		}
		public static int UpdateSelrolio_HireCarInfo(Selrolio_HireCarInfo selrolio_HireCarInfo)
		{
			return selrolio_HireCarInfoService.UpdateSelrolio_HireCarInfo(selrolio_HireCarInfo);
		}
		/// <summary>
		/// Same order as the Add overload with id in front; a wrong id updates another record or
		/// none, as the service decides.
		/// </summary>
		public static int UpdateSelrolio_HireCarInfo(int id, int carBrand, int carSeries, string carType, string carShape, int seatCount, string gearBox, int priceOneDay, int selrolio, int status, int priceOneMonth, int overtopMileagePrice, int overtopTimePrice, bool isAlowBuddy, string logo)
		{
			return selrolio_HireCarInfoService.UpdateSelrolio_HireCarInfo(id, carBrand, carSeries, carType, carShape, seatCount, gearBox, priceOneDay, selrolio, status, priceOneMonth, overtopMileagePrice, overtopTimePrice, isAlowBuddy, logo);
		}
		public static int DeleteSelrolio_HireCarInfoById(int id)
		{
			return selrolio_HireCarInfoService.DeleteSelrolio_HireCarInfoById(id);
		}
		/// <summary>
		/// Removes by carBrand, so every car of that brand may be affected, since the Get by
		/// carBrand returns a list.
		/// </summary>
		public static int DeleteSelrolio_HireCarInfoByCarBrandInfo(int carBrand)
		{
			return selrolio_HireCarInfoService.DeleteSelrolio_HireCarInfoByCarBrandInfo(carBrand);
		}
		public static int DeleteSelrolio_HireCarInfoByCarSeriesInfo(int carSeries)
		{
			return selrolio_HireCarInfoService.DeleteSelrolio_HireCarInfoByCarSeriesInfo(carSeries);
		}
		public static int DeleteSelrolio_HireCarInfoBySelrolioUserInfo(int selrolio)
		{
			return selrolio_HireCarInfoService.DeleteSelrolio_HireCarInfoBySelrolioUserInfo(selrolio);
		}
		/// <summary>
		/// Deletes by the status value rather than by id; the matching Get by status returns a
		/// list, so one call may reach many cars.
		/// </summary>
		public static int DeleteSelrolio_HireCarInfoBySelrolio_CarStatu(int status)
		{
			return selrolio_HireCarInfoService.DeleteSelrolio_HireCarInfoBySelrolio_CarStatu(status);
		}
		public static Selrolio_HireCarInfo GetSelrolio_HireCarInfoById(int id)
		{
			return selrolio_HireCarInfoService.GetSelrolio_HireCarInfoById(id);
		}
		/// <summary>
		/// Lists all cars with this carBrand; an empty or null result for no match is up to the
		/// service.
		/// </summary>
		public static IList<Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByCarBrandInfo(int carBrand)
		{
			return selrolio_HireCarInfoService.GetSelrolio_HireCarInfoByCarBrandInfo(carBrand);
		}
		public static IList<Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByCarSeriesInfo(int carSeries)
		{
			return selrolio_HireCarInfoService.GetSelrolio_HireCarInfoByCarSeriesInfo(carSeries);
		}
		public static IList<Selrolio_HireCarInfo> GetSelrolio_HireCarInfoBySelrolioUserInfo(int selrolio)
		{
			return selrolio_HireCarInfoService.GetSelrolio_HireCarInfoBySelrolioUserInfo(selrolio);
		}
		public static IList<Selrolio_HireCarInfo> GetSelrolio_HireCarInfoBySelrolio_CarStatu(int status)
		{
			return selrolio_HireCarInfoService.GetSelrolio_HireCarInfoBySelrolio_CarStatu(status);
		}
		public static IList<Selrolio_HireCarInfo> GetSelrolio_HireCarInfos()
		{
			return selrolio_HireCarInfoService.GetSelrolio_HireCarInfos();
		}
		public static IList<Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByPages(int pageIndex,int pageSize,out int count)
		{
			return selrolio_HireCarInfoService.GetSelrolio_HireCarInfoByPages(pageIndex,pageSize,out count);
		}
		public static IList<Selrolio_HireCarInfo> GetSelrolio_HireCarInfoBySorted(Selrolio_HireCarInfoFields selrolio_HireCarInfoFields)
		{
			return selrolio_HireCarInfoService.GetSelrolio_HireCarInfoBySorted(selrolio_HireCarInfoFields);
		}
		public static IList<Selrolio_HireCarInfo> GetSelrolio_HireCarInfoBySortedAndOrder(Selrolio_HireCarInfoFields selrolio_HireCarInfoFields,SortOrderEnum sortOrderEnum)
		{
			return selrolio_HireCarInfoService.GetSelrolio_HireCarInfoBySortedAndOrder(selrolio_HireCarInfoFields,sortOrderEnum);
		}
		#endregion
		#region 扩展方法
		/// <summary>
		/// The province value is passed straight on; which cars the NotAll variant leaves out is
		/// defined in the service.
		/// </summary>
		public static IList<Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByProvinceInfoNotAll(int province)
		{
			return selrolio_HireCarInfoService.GetSelrolio_HireCarInfoByProvinceInfoNotAll(province);
		}
		/// <summary>
		/// Works like the province lookup above but takes a city value.
		/// </summary>
		public static IList<Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByCityInfoNotAll(int city)
		{
			return selrolio_HireCarInfoService.GetSelrolio_HireCarInfoByCityInfoNotAll(city);
		}
		#endregion

	}
}
