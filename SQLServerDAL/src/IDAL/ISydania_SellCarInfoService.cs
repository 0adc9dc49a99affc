/*
 * Declares the data-access operations for Sydania_SellCarInfo records. Each record has four int
 * keys: sydania, brand, series and transact. The method names tie these to SydaniaUserInfo,
 * CarBrandInfo, CarSeriesInfo and TransactInfo. Deletes and list reads exist for each key as well
 * as for id. Adds and updates take either a model object or separate fields, and paged and sorted
 * reads follow the shared IDAL shape.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_SellCarInfo
    /// </summary>	
	public interface ISydania_SellCarInfoService
	{
	    #region  成员方法

        Model.Sydania_SellCarInfo AddSydania_SellCarInfo(Model.Sydania_SellCarInfo sydania_SellCarInfo);

        /// <summary>
        /// price and estimatedprice are separate decimal values. usedYear and usedHowLong are
        /// strings, not numbers, so this contract does no numeric checks on them.
        /// </summary>
        Sydania_SellCarInfo AddSydania_SellCarInfo(int sydania, int brand, int series, string carType, string usedYear, string usedHowLong, decimal price, decimal estimatedprice, int transact);

        int UpdateSydania_SellCarInfo(Model.Sydania_SellCarInfo sydania_SellCarInfo);

        /// <summary>
        /// Takes id first and then the Add fields in the same order. A positional mix-up between
        /// the brand and series ints would still compile, because both are int.
        /// </summary>
        int UpdateSydania_SellCarInfo(int id, int sydania, int brand, int series, string carType, string usedYear, string usedHowLong, decimal price, decimal estimatedprice, int transact);

        int DeleteSydania_SellCarInfoById(int id);

        int DeleteSydania_SellCarInfoBySydaniaUserInfo(int sydania);

        /// <summary>
        /// Filters on brand. One call can match records across several series.
        /// </summary>
        int DeleteSydania_SellCarInfoByCarBrandInfo(int brand);

        int DeleteSydania_SellCarInfoByCarSeriesInfo(int series);

        int DeleteSydania_SellCarInfoByTransactInfo(int transact);

        Sydania_SellCarInfo GetSydania_SellCarInfoById(int id);

        IList<Sydania_SellCarInfo> GetSydania_SellCarInfoBySydaniaUserInfo(int sydania);

        IList<Sydania_SellCarInfo> GetSydania_SellCarInfoByCarBrandInfo(int brand);

        IList<Sydania_SellCarInfo> GetSydania_SellCarInfoByCarSeriesInfo(int series);

        IList<Sydania_SellCarInfo> GetSydania_SellCarInfoByTransactInfo(int transact);

        IList<Sydania_SellCarInfo> GetSydania_SellCarInfos();

        /// <summary>
        /// Each implementation must assign the out count before it returns normally.
        /// </summary>
        IList<Sydania_SellCarInfo> GetSydania_SellCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Sydania_SellCarInfo> GetSydania_SellCarInfoBySorted(Sydania_SellCarInfoFields sydania_SellCarInfoFields);

        /// <summary>
        /// The sort column is a Sydania_SellCarInfoFields value and the direction is a
        /// SortOrderEnum.
        /// </summary>
        IList<Sydania_SellCarInfo> GetSydania_SellCarInfoBySortedAndOrder(Sydania_SellCarInfoFields sydania_SellCarInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
