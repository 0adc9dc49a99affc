/*
 * Declares the data-access operations for Zalvetro_CarInfo rows: a car listing with brand, series
 * and user keys, price, specifications, a click count and a release time, plus lookups and
 * deletions by each of those three keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_CarInfo
    /// </summary>	
	public interface IZalvetro_CarInfoService
	{
	    #region  成员方法

        Model.Zalvetro_CarInfo AddZalvetro_CarInfo(Model.Zalvetro_CarInfo zalvetro_CarInfo);

        /// <summary>
        /// The scalar overload takes fourteen columns in a fixed order and no id; carBrand,
        /// carSeries and zalvetro are the keys the By members below filter on.
        /// </summary>
        Model.Zalvetro_CarInfo AddZalvetro_CarInfo(string carType, string carShape, int carBrand, int carSeries, decimal price, string gearbox, string size, int seatCount, int zalvetro, string displacement, string detailedParameter, string logo, int click, System.DateTime releaseTime);

        int UpdateZalvetro_CarInfo(Model.Zalvetro_CarInfo zalvetro_CarInfo);

        /// <summary>
        /// Uses the same column order as the scalar Add with the row's id in front, so a column
        /// added to one list has to be added to the other in the same place.
        /// </summary>
        int UpdateZalvetro_CarInfo(int id, string carType, string carShape, int carBrand, int carSeries, decimal price, string gearbox, string size, int seatCount, int zalvetro, string displacement, string detailedParameter, string logo, int click, System.DateTime releaseTime);

        int DeleteZalvetro_CarInfoById(int id);

        /// <summary>
        /// The DeleteBy and GetBy members are named after the referenced entity but take the key
        /// under its Add parameter name.
        /// </summary>
        int DeleteZalvetro_CarInfoByCarBrandInfo(int carBrand);

        int DeleteZalvetro_CarInfoByCarSeriesInfo(int carSeries);

        int DeleteZalvetro_CarInfoByZalvetroUserInfo(int zalvetro);

        Model.Zalvetro_CarInfo GetZalvetro_CarInfoById(int id);

        IList<Model.Zalvetro_CarInfo> GetZalvetro_CarInfoByCarBrandInfo(int carBrand);

        IList<Model.Zalvetro_CarInfo> GetZalvetro_CarInfoByCarSeriesInfo(int carSeries);

        IList<Model.Zalvetro_CarInfo> GetZalvetro_CarInfoByZalvetroUserInfo(int zalvetro);

        IList<Model.Zalvetro_CarInfo> GetZalvetro_CarInfos();

        IList<Model.Zalvetro_CarInfo> GetZalvetro_CarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Zalvetro_CarInfo> GetZalvetro_CarInfoBySorted(Model.Zalvetro_CarInfoFields zalvetro_CarInfoFields);

        IList<Model.Zalvetro_CarInfo> GetZalvetro_CarInfoBySortedAndOrder(Model.Zalvetro_CarInfoFields zalvetro_CarInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
