/*
 * Declares the data-access contract for Sydania_HireCarInfo records, whose field-value overloads
 * take sydania, carBrand, carSeries and transact ints, carNum, carType, businessTime and remark
 * strings, and a decimal price. Deletes and lookups go by id or by any of those four ints, and
 * lists come whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_HireCarInfo
    /// </summary>	
	public interface ISydania_HireCarInfoService
	{
	    #region  成员方法

        Model.Sydania_HireCarInfo AddSydania_HireCarInfo(Model.Sydania_HireCarInfo sydania_HireCarInfo);

        /// <summary>
        /// The unqualified return type names the same type as Model.Sydania_HireCarInfo above.
        /// businessTime is a string rather than a DateTime, and sydania, carBrand and carSeries are
        /// adjacent ints that compile in any order.
        /// </summary>
        Sydania_HireCarInfo AddSydania_HireCarInfo(int sydania, int carBrand, int carSeries, string carNum, string carType, decimal price, string businessTime, string remark, int transact);

        int UpdateSydania_HireCarInfo(Model.Sydania_HireCarInfo sydania_HireCarInfo);

        int UpdateSydania_HireCarInfo(int id, int sydania, int carBrand, int carSeries, string carNum, string carType, decimal price, string businessTime, string remark, int transact);

        int DeleteSydania_HireCarInfoById(int id);

        int DeleteSydania_HireCarInfoBySydaniaUserInfo(int sydania);

        int DeleteSydania_HireCarInfoByCarBrandInfo(int carBrand);

        int DeleteSydania_HireCarInfoByCarSeriesInfo(int carSeries);

        int DeleteSydania_HireCarInfoByTransactInfo(int transact);

        Model.Sydania_HireCarInfo GetSydania_HireCarInfoById(int id);

        IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfoBySydaniaUserInfo(int sydania);

        IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfoByCarBrandInfo(int carBrand);

        IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfoByCarSeriesInfo(int carSeries);

        IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfoByTransactInfo(int transact);

        IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfos();

        IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfoBySorted(Sydania_HireCarInfoFields sydania_HireCarInfoFields);

        /// <summary>
        /// Only this listing takes a SortOrderEnum as well as the field.
        /// </summary>
        IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfoBySortedAndOrder(Sydania_HireCarInfoFields sydania_HireCarInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
