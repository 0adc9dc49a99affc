/*
 * Declares the data-access contract for Sydania_BuyUsedCarInfo records, whose field-value
 * overloads take fifteen values. Among them are sydania, brand, series and transact ints, an
 * applyTime DateTime and a decimal estimatedprice. Deletes and lookups go by id or by sydania,
 * brand, series or transact, and lists come whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_BuyUsedCarInfo
    /// </summary>	
	public interface ISydania_BuyUsedCarInfoService
	{
	    #region  成员方法

        Model.Sydania_BuyUsedCarInfo AddSydania_BuyUsedCarInfo(Model.Sydania_BuyUsedCarInfo sydania_BuyUsedCarInfo);

        /// <summary>
        /// Unlike ISydania_BuyCarInfoService, count is a string here and carShape comes before
        /// gearbox; both are strings, so arguments ordered as in that interface still compile.
        /// There are no bool flags and no parameter named price.
        /// </summary>
        Model.Sydania_BuyUsedCarInfo AddSydania_BuyUsedCarInfo(int sydania, int brand, int series, string carType, string count, string buyTime, string remark, DateTime applyTime, string carShape, string gearbox, string size, int seatCount, string displacement, decimal estimatedprice, int transact);

        int UpdateSydania_BuyUsedCarInfo(Model.Sydania_BuyUsedCarInfo sydania_BuyUsedCarInfo);

        int UpdateSydania_BuyUsedCarInfo(int id, int sydania, int brand, int series, string carType, string count, string buyTime, string remark, DateTime applyTime, string carShape, string gearbox, string size, int seatCount, string displacement, decimal estimatedprice, int transact);

        int DeleteSydania_BuyUsedCarInfoById(int id);

        int DeleteSydania_BuyUsedCarInfoBySydaniaUserInfo(int sydania);

        int DeleteSydania_BuyUsedCarInfoByCarBrandInfo(int brand);

        int DeleteSydania_BuyUsedCarInfoByCarSeriesInfo(int series);

        int DeleteSydania_BuyUsedCarInfoByTransactInfo(int transact);

        Model.Sydania_BuyUsedCarInfo GetSydania_BuyUsedCarInfoById(int id);

        IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoBySydaniaUserInfo(int sydania);

        IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoByCarBrandInfo(int brand);

        IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoByCarSeriesInfo(int series);

        IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoByTransactInfo(int transact);

        IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfos();

        /// <summary>
        /// Any implementation must assign the out count before a normal return, and it is unrelated
        /// to the string count field.
        /// </summary>
        IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoBySorted(Model.Sydania_BuyUsedCarInfoFields sydania_BuyUsedCarInfoFields);

        IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoBySortedAndOrder(Model.Sydania_BuyUsedCarInfoFields sydania_BuyUsedCarInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
