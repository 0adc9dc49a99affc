/*
 * Forwards city records to a factory-made service without changing arguments or results. Cities
 * carry a province value, and that value has its own list lookup and bulk delete. The factory
 * field initializes before the service field, once, when the class is first used. All calls share
 * that one service.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
	   public class CityInfoManager
	{
	    /// <summary>
	    /// Static initializers run in declaration order, so this line must stay above the service
	    /// field that depends on it.
	    /// </summary>
	    private static IFactory factory = CommonFactory.CreateFactory();
	    private static ICityInfoService cityInfoService = factory.CreateCityInfoService();
			
		    public static Model.CityInfo AddCityInfo(Model.CityInfo cityInfo)
        {
            return cityInfoService.AddCityInfo(cityInfo);
        }
		    /// <summary>
		    /// cityName and province are passed in this order; province is not checked against any
		    /// province record here.
		    /// </summary>
		    public static Model.CityInfo AddCityInfo(string cityName,int province)
        {
            return cityInfoService.AddCityInfo(cityName,province);
        }
        public static int UpdateCityInfo(Model.CityInfo cityInfo)
        {
            return cityInfoService.UpdateCityInfo(cityInfo);
        }
		    /// <summary>
		    /// Same parameters as the add overload, with the record id first.
		    /// </summary>
		    public static int UpdateCityInfo(int id,string cityName,int province)
        {
            return cityInfoService.UpdateCityInfo(id,cityName,province);
        }
        public static int DeleteCityInfoById(int id)
        {
            return cityInfoService.DeleteCityInfoById(id);
        }
        	    /// <summary>
        	    /// Deletes by province, not by city id. Whatever the service returns, such as a
        	    /// count, is passed back untouched.
        	    /// </summary>
        	    public static int DeleteCityInfoByProvinceInfo(int province)
        {
            return cityInfoService.DeleteCityInfoByProvinceInfo(province);
        }
	    public static Model.CityInfo GetCityInfoById(int id)
        {
            return cityInfoService.GetCityInfoById(id);
        }
        		    /// <summary>
        		    /// Uses the same province key as DeleteCityInfoByProvinceInfo, so the two
        		    /// operate on the same grouping.
        		    /// </summary>
        		    public static IList<Model.CityInfo> GetCityInfoByProvinceInfo(int province)
        {
            return cityInfoService.GetCityInfoByProvinceInfo(province);
        }
	    public static IList<Model.CityInfo> GetCityInfos()
        {
            return cityInfoService.GetCityInfos();
        }
        /// <summary>
        /// The service assigns count through the out parameter; pageIndex and pageSize reach it
        /// without range checks.
        /// </summary>
        public static IList<Model.CityInfo> GetCityInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return cityInfoService.GetCityInfoByPages(pageIndex,pageSize,out count);
        }
        public static IList<Model.CityInfo> GetCityInfoBySorted(CityInfoFields cityInfoFields)
        {
            return cityInfoService.GetCityInfoBySorted(cityInfoFields);
        }
        public static IList<Model.CityInfo> GetCityInfoBySortedAndOrder(CityInfoFields cityInfoFields,SortOrderEnum sortOrderEnum)
        {
            return cityInfoService.GetCityInfoBySortedAndOrder(cityInfoFields,sortOrderEnum);
        }
	}
}
