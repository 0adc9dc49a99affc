/*
 * Declares the data-access contract for CarBrandInfo records, which carry brandName and logo. It
 * offers add, update, delete and get by id, and full, paged and sorted lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：CarBrandInfo
    /// </summary>	
	public interface ICarBrandInfoService
	{
	    #region  成员方法

        CarBrandInfo AddCarBrandInfo(CarBrandInfo carBrandInfo);

        /// <summary>
        /// Both fields are strings. No id is taken.
        /// </summary>
        CarBrandInfo AddCarBrandInfo(string brandName, string logo);

        int UpdateCarBrandInfo(CarBrandInfo carBrandInfo);

        int UpdateCarBrandInfo(int id, string brandName, string logo);

        int DeleteCarBrandInfoById(int id);

        CarBrandInfo GetCarBrandInfoById(int id);

        IList<CarBrandInfo> GetCarBrandInfos();

        IList<CarBrandInfo> GetCarBrandInfoByPages(int pageIndex, int pageSize, out int count);

        IList<CarBrandInfo> GetCarBrandInfoBySorted(CarBrandInfoFields carBrandInfoFields);

        IList<CarBrandInfo> GetCarBrandInfoBySortedAndOrder(CarBrandInfoFields carBrandInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
