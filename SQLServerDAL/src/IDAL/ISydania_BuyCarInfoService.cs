/*
 * Declares the data-access contract for Sydania_BuyCarInfo records, whose field-value overloads
 * take eighteen values. Among them are sydania, brand, series and transact ints, three bool flags,
 * an applyTime DateTime and a decimal price. Deletes and lookups go by id or by sydania, brand,
 * series or transact, and lists come whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_BuyCarInfo
    /// </summary>	
	public interface ISydania_BuyCarInfoService
	{
	    #region  成员方法

        Model.Sydania_BuyCarInfo AddSydania_BuyCarInfo(Model.Sydania_BuyCarInfo sydania_BuyCarInfo);

        /// <summary>
        /// count here is an int field of the record and buyTime is a string; the gearbox, carShape,
        /// size and displacement strings can be swapped without a compile error.
        /// </summary>
        Model.Sydania_BuyCarInfo AddSydania_BuyCarInfo(int sydania, int brand, int series, string carType, int count, string buyTime, bool isCommon, bool isGroup, bool isSpecial, string remark, DateTime applyTime, decimal price, string gearbox, string carShape, string size, int seatCount, string displacement, int transact);

        int UpdateSydania_BuyCarInfo(Model.Sydania_BuyCarInfo sydania_BuyCarInfo);

        int UpdateSydania_BuyCarInfo(int id, int sydania, int brand, int series, string carType, int count, string buyTime, bool isCommon, bool isGroup, bool isSpecial, string remark, DateTime applyTime, decimal price, string gearbox, string carShape, string size, int seatCount, string displacement, int transact);

        int DeleteSydania_BuyCarInfoById(int id);

        int DeleteSydania_BuyCarInfoBySydaniaUserInfo(int sydania);

        int DeleteSydania_BuyCarInfoByCarBrandInfo(int brand);

        int DeleteSydania_BuyCarInfoByCarSeriesInfo(int series);

        int DeleteSydania_BuyCarInfoByTransactInfo(int transact);

        Model.Sydania_BuyCarInfo GetSydania_BuyCarInfoById(int id);

        IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfoBySydaniaUserInfo(int sydania);

        IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfoByCarBrandInfo(int brand);

        IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfoByCarSeriesInfo(int series);

        IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfoByTransactInfo(int transact);

        IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfos();

        /// <summary>
        /// This out count is a separate result, not the count field passed to the add and update
        /// overloads.
        /// </summary>
        IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfoBySorted(Model.Sydania_BuyCarInfoFields sydania_BuyCarInfoFields);

        IList<Model.Sydania_BuyCarInfo> GetSydania_BuyCarInfoBySortedAndOrder(Model.Sydania_BuyCarInfoFields sydania_BuyCarInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
