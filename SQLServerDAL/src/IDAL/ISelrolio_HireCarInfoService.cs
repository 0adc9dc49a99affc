/*
 * Declares the data-access contract for Selrolio_HireCarInfo rows, which combine carBrand,
 * carSeries, selrolio and status keys with type, shape, seat, gearbox, price and logo fields and
 * an isAlowBuddy flag. Each of the four keys has a bulk delete and a filtered read. On top of the
 * usual id, full, paged and sorted members, two reads take a province or city key, though neither
 * is a parameter of the add overloads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_HireCarInfo
    /// </summary>	
	public interface ISelrolio_HireCarInfoService
	{
	    #region  成员方法

        Model.Selrolio_HireCarInfo AddSelrolio_HireCarInfo(Model.Selrolio_HireCarInfo selrolio_HireCarInfo);

        /// <summary>
        /// Fourteen field values in fixed order with no id. status is an int key here, and the
        /// update overload takes the same list after id.
        /// </summary>
        Model.Selrolio_HireCarInfo AddSelrolio_HireCarInfo(int carBrand, int carSeries, string carType, string carShape, int seatCount, string gearBox, int priceOneDay, int selrolio, int status, int priceOneMonth, int overtopMileagePrice, int overtopTimePrice, bool isAlowBuddy, string logo);

        int UpdateSelrolio_HireCarInfo(Model.Selrolio_HireCarInfo selrolio_HireCarInfo);

        int UpdateSelrolio_HireCarInfo(int id, int carBrand, int carSeries, string carType, string carShape, int seatCount, string gearBox, int priceOneDay, int selrolio, int status, int priceOneMonth, int overtopMileagePrice, int overtopTimePrice, bool isAlowBuddy, string logo);

        int DeleteSelrolio_HireCarInfoById(int id);

        int DeleteSelrolio_HireCarInfoByCarBrandInfo(int carBrand);

        int DeleteSelrolio_HireCarInfoByCarSeriesInfo(int carSeries);

        int DeleteSelrolio_HireCarInfoBySelrolioUserInfo(int selrolio);

        /// <summary>
        /// Deletes by the status int, the same key GetSelrolio_HireCarInfoBySelrolio_CarStatu
        /// filters on.
        /// </summary>
        int DeleteSelrolio_HireCarInfoBySelrolio_CarStatu(int status);

        Model.Selrolio_HireCarInfo GetSelrolio_HireCarInfoById(int id);

        IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByCarBrandInfo(int carBrand);

        IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByCarSeriesInfo(int carSeries);

        IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoBySelrolioUserInfo(int selrolio);

        IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoBySelrolio_CarStatu(int status);

        IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfos();

        IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoBySorted(Model.Selrolio_HireCarInfoFields selrolio_HireCarInfoFields);

        IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoBySortedAndOrder(Model.Selrolio_HireCarInfoFields selrolio_HireCarInfoFields, Model.SortOrderEnum sortOrderEnum);

        IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByProvinceInfoNotAll(int province);

        IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByCityInfoNotAll(int city);

		#endregion  成员方法
	}
}
