/*
 * Declares the data-access contract for Sydania_LookCarInfo records, whose field-value overloads
 * take carBrand, carSeries, sydania and transact ints with carType and remark strings. Deletes and
 * lookups go by id or by any of those four ints, and lists come whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_LookCarInfo
    /// </summary>	
	public interface ISydania_LookCarInfoService
	{
	    #region  成员方法

        Model.Sydania_LookCarInfo AddSydania_LookCarInfo(Model.Sydania_LookCarInfo sydania_LookCarInfo);

        /// <summary>
        /// Here sydania comes after carType and remark rather than first as in the buy and hire car
        /// interfaces, so arguments copied from those in order land in the wrong parameter;
        /// carBrand and carSeries are adjacent ints.
        /// </summary>
        Model.Sydania_LookCarInfo AddSydania_LookCarInfo(int carBrand, int carSeries, string carType, string remark, int sydania, int transact);

        int UpdateSydania_LookCarInfo(Model.Sydania_LookCarInfo sydania_LookCarInfo);

        int UpdateSydania_LookCarInfo(int id, int carBrand, int carSeries, string carType, string remark, int sydania, int transact);

        int DeleteSydania_LookCarInfoById(int id);

        int DeleteSydania_LookCarInfoByCarBrandInfo(int carBrand);

        int DeleteSydania_LookCarInfoByCarSeriesInfo(int carSeries);

        int DeleteSydania_LookCarInfoBySydaniaUserInfo(int sydania);

        int DeleteSydania_LookCarInfoByTransactInfo(int transact);

        Model.Sydania_LookCarInfo GetSydania_LookCarInfoById(int id);

        IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoByCarBrandInfo(int carBrand);

        IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoByCarSeriesInfo(int carSeries);

        IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoBySydaniaUserInfo(int sydania);

        IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoByTransactInfo(int transact);

        IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfos();

        IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoBySorted(Model.Sydania_LookCarInfoFields sydania_LookCarInfoFields);

        /// <summary>
        /// Adds a SortOrderEnum to the field choice of the overload above.
        /// </summary>
        IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoBySortedAndOrder(Model.Sydania_LookCarInfoFields sydania_LookCarInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
