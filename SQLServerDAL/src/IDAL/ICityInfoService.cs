/*
 * Declares the data-access operations for CityInfo records, each a cityName with an int province.
 * Records can be fetched by id, listed whole, listed by province, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：CityInfo
    /// </summary>	
	public interface ICityInfoService
	{
	    #region  成员方法

        CityInfo AddCityInfo(CityInfo cityInfo);

        /// <summary>
        /// Only cityName and province are passed, with no id.
        /// </summary>
        CityInfo AddCityInfo(string cityName, int province);

        int UpdateCityInfo(CityInfo cityInfo);

        int UpdateCityInfo(int id, string cityName, int province);

        int DeleteCityInfoById(int id);

        /// <summary>
        /// This deletes by province rather than id; the matching read returns a list.
        /// </summary>
        int DeleteCityInfoByProvinceInfo(int province);

        CityInfo GetCityInfoById(int id);

        IList<CityInfo> GetCityInfoByProvinceInfo(int province);

        IList<CityInfo> GetCityInfos();

        /// <summary>
        /// count is out and must be assigned before a normal return.
        /// </summary>
        IList<CityInfo> GetCityInfoByPages(int pageIndex, int pageSize, out int count);

        IList<CityInfo> GetCityInfoBySorted(CityInfoFields cityInfoFields);

        IList<CityInfo> GetCityInfoBySortedAndOrder(CityInfoFields cityInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
