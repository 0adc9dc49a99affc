/*
 * Selrolio_NeedCarInfo records carry four int links: carBrand, carSeries, selrolio and transact.
 * Each link has a delete and a list read that match on it. These sit beside the usual add, update,
 * delete by id, read by id, read all, paged and sorted members. The overloads that take separate
 * values need their arguments in the declared order, because several share the int type and a swap
 * still compiles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_NeedCarInfo
    /// </summary>	
	public interface ISelrolio_NeedCarInfoService
	{
	    #region  成员方法

        Model.Selrolio_NeedCarInfo AddSelrolio_NeedCarInfo(Model.Selrolio_NeedCarInfo selrolio_NeedCarInfo);

        /// <summary>
        /// carType is a string, while carBrand and carSeries are ints. The update overload keeps
        /// this order and only puts id first, so the two must change together.
        /// </summary>
        Model.Selrolio_NeedCarInfo AddSelrolio_NeedCarInfo(int carBrand, int carSeries, string carType, int selrolio, string remark, int transact);

        int UpdateSelrolio_NeedCarInfo(Model.Selrolio_NeedCarInfo selrolio_NeedCarInfo);

        int UpdateSelrolio_NeedCarInfo(int id, int carBrand, int carSeries, string carType, int selrolio, string remark, int transact);

        int DeleteSelrolio_NeedCarInfoById(int id);

        /// <summary>
        /// Matches on carBrand rather than on id. The int result's meaning is set by the
        /// implementation.
        /// </summary>
        int DeleteSelrolio_NeedCarInfoByCarBrandInfo(int carBrand);

        int DeleteSelrolio_NeedCarInfoByCarSeriesInfo(int carSeries);

        int DeleteSelrolio_NeedCarInfoBySelrolioUserInfo(int selrolio);

        int DeleteSelrolio_NeedCarInfoByTransactInfo(int transact);

        Model.Selrolio_NeedCarInfo GetSelrolio_NeedCarInfoById(int id);

        IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoByCarBrandInfo(int carBrand);

        IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoByCarSeriesInfo(int carSeries);

        IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoBySelrolioUserInfo(int selrolio);

        IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoByTransactInfo(int transact);

        IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfos();

        /// <summary>
        /// pageIndex and pageSize are plain ints, and no range is set for them here. count is an
        /// out value that every implementation must assign.
        /// </summary>
        IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoBySorted(Model.Selrolio_NeedCarInfoFields selrolio_NeedCarInfoFields);

        IList<Model.Selrolio_NeedCarInfo> GetSelrolio_NeedCarInfoBySortedAndOrder(Model.Selrolio_NeedCarInfoFields selrolio_NeedCarInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
