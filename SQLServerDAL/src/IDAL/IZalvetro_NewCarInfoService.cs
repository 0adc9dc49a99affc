/*
 * Declares the data-access operations for Zalvetro_NewCarInfo rows, car listings keyed by brand
 * and series. Beyond the shared set it adds overloads of the list reads that take an extra int
 * type, two Top10 reads (by replyTime and by click), and filters by shape and by a price range.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_NewCarInfo
    /// </summary>	
	public interface IZalvetro_NewCarInfoService
	{
	    #region  成员方法

        Zalvetro_NewCarInfo AddZalvetro_NewCarInfo(Zalvetro_NewCarInfo zalvetro_NewCarInfo);

        /// <summary>
        /// releaseTime is a DateTime but replyTime is a string; the tests fill any text property
        /// whose name ends in Time with a value in yyyy-MM-dd HH:mm:ss form.
        /// </summary>
        Zalvetro_NewCarInfo AddZalvetro_NewCarInfo(string carType, string carShape, int carBrand, int carSeries, decimal ourPrice, string gearbox, string size, int seatCount, string displacement, string detailedParameter, string logo, int click, DateTime releaseTime, string replyTime);

        int UpdateZalvetro_NewCarInfo(Zalvetro_NewCarInfo zalvetro_NewCarInfo);

        int UpdateZalvetro_NewCarInfo(int id, string carType, string carShape, int carBrand, int carSeries, decimal ourPrice, string gearbox, string size, int seatCount, string displacement, string detailedParameter, string logo, int click, DateTime releaseTime, string replyTime);

        int DeleteZalvetro_NewCarInfoById(int id);

        int DeleteZalvetro_NewCarInfoByCarBrandInfo(int carBrand);

        int DeleteZalvetro_NewCarInfoByCarSeriesInfo(int carSeries);

        Zalvetro_NewCarInfo GetZalvetro_NewCarInfoById(int id);

        IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByCarBrandInfo(int carBrand);

        /// <summary>
        /// Adds an int type argument to the brand lookup; the same pairing appears for the series
        /// lookup and for the full list.
        /// </summary>
        IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByCarBrandInfo(int carBrand, int type);

        IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByCarSeriesInfo(int carSeries);

        IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByCarSeriesInfo(int carSeries, int type);

        IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfos();

        IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfos(int type);

        IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoBySorted(Zalvetro_NewCarInfoFields zalvetro_NewCarInfoFields);

        IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoBySortedAndOrder(Zalvetro_NewCarInfoFields zalvetro_NewCarInfoFields, SortOrderEnum sortOrderEnum);

        IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoTop10ByReplyTime();

        IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoTop10ByClick();

        /// <summary>
        /// shape is text, as carShape is in Add.
        /// </summary>
        IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByShape(string shape);

        /// <summary>
        /// Takes two decimal bounds; ourPrice is the only decimal column that Add accepts.
        /// </summary>
        IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByMoney(decimal minPrice, decimal maxPrice);

		#endregion  成员方法
	}
}
