/*
 * Declares the data-access contract for CarSeriesInfo records, each with seriesName and a carBrand
 * key. It offers add and update, delete or list by id or carBrand, and full, paged and sorted
 * reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：CarSeriesInfo
    /// </summary>	
	public interface ICarSeriesInfoService
	{
	    #region  成员方法

        CarSeriesInfo AddCarSeriesInfo(CarSeriesInfo carSeriesInfo);

        /// <summary>
        /// carBrand is passed as an int key, not as a CarBrandInfo object.
        /// </summary>
        CarSeriesInfo AddCarSeriesInfo(string seriesName, int carBrand);

        int UpdateCarSeriesInfo(CarSeriesInfo carSeriesInfo);

        int UpdateCarSeriesInfo(int id, string seriesName, int carBrand);

        int DeleteCarSeriesInfoById(int id);

        /// <summary>
        /// Keyed on the carBrand value, not the series id.
        /// </summary>
        int DeleteCarSeriesInfoByCarBrandInfo(int carBrand);

        CarSeriesInfo GetCarSeriesInfoById(int id);

        IList<CarSeriesInfo> GetCarSeriesInfoByCarBrandInfo(int carBrand);

        IList<CarSeriesInfo> GetCarSeriesInfos();

        IList<CarSeriesInfo> GetCarSeriesInfoByPages(int pageIndex, int pageSize, out int count);

        IList<CarSeriesInfo> GetCarSeriesInfoBySorted(CarSeriesInfoFields carSeriesInfoFields);

        IList<CarSeriesInfo> GetCarSeriesInfoBySortedAndOrder(CarSeriesInfoFields carSeriesInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
