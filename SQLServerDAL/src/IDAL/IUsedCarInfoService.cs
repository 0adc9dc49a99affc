/*
 * Declares the data-access contract for UsedCarInfo records, the widest entity in these
 * interfaces. Add and update come as whole-object and field-by-field overloads. Five int keys
 * (carBrand, carSeries, province, city and usedBranch) each get a bulk delete and a filtered list.
 * Beyond full, paged and sorted listings, it offers Top10 lists by province or city, and NotAll
 * lists that combine a location key with either a car shape or a price range.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：UsedCarInfo
    /// </summary>	
	public interface IUsedCarInfoService
	{
	    #region  成员方法

        UsedCarInfo AddUsedCarInfo(UsedCarInfo usedCarInfo);

        /// <summary>
        /// The list is positional and long. Adjacent strings such as gearbox and size, and the
        /// adjacent bools isCompleteProcedure and isLicensePlate, compile if swapped.
        /// estimatedprice is a decimal, but newCarPrice, usedYear and buyTime are strings.
        /// </summary>
        UsedCarInfo AddUsedCarInfo(string carType, string carShape, int carBrand, int carSeries, string gearbox, string size, int seatCount, string displacement, string detailedParameter, string introduce, string logo, decimal estimatedprice, string usedYear, string usedHowLong, string drivers, string branchName, string linkMen, string linkTel, string newCarPrice, string remark, int province, int city, bool isAuditing, string buyTime, string carColor, bool isCompleteProcedure, bool isLicensePlate, DateTime replyTime, int usedBranch);

        int UpdateUsedCarInfo(UsedCarInfo usedCarInfo);

        /// <summary>
        /// Same order as the field-by-field add, with id prepended.
        /// </summary>
        int UpdateUsedCarInfo(int id, string carType, string carShape, int carBrand, int carSeries, string gearbox, string size, int seatCount, string displacement, string detailedParameter, string introduce, string logo, decimal estimatedprice, string usedYear, string usedHowLong, string drivers, string branchName, string linkMen, string linkTel, string newCarPrice, string remark, int province, int city, bool isAuditing, string buyTime, string carColor, bool isCompleteProcedure, bool isLicensePlate, DateTime replyTime, int usedBranch);

        int DeleteUsedCarInfoById(int id);

        int DeleteUsedCarInfoByCarBrandInfo(int carBrand);

        int DeleteUsedCarInfoByCarSeriesInfo(int carSeries);

        int DeleteUsedCarInfoByProvinceInfo(int province);

        int DeleteUsedCarInfoByCityInfo(int city);

        int DeleteUsedCarInfoByUsedCarBranchInfo(int usedBranch);

        UsedCarInfo GetUsedCarInfoById(int id);

        IList<UsedCarInfo> GetUsedCarInfoByCarBrandInfo(int carBrand);

        IList<UsedCarInfo> GetUsedCarInfoByCarSeriesInfo(int carSeries);

        IList<UsedCarInfo> GetUsedCarInfoByProvinceInfo(int province);

        IList<UsedCarInfo> GetUsedCarInfoByCityInfo(int city);

        IList<UsedCarInfo> GetUsedCarInfoByUsedCarBranchInfo(int usedBranch);

        IList<UsedCarInfo> GetUsedCarInfos();

        IList<UsedCarInfo> GetUsedCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<UsedCarInfo> GetUsedCarInfoBySorted(UsedCarInfoFields usedCarInfoFields);

        IList<UsedCarInfo> GetUsedCarInfoBySortedAndOrder(UsedCarInfoFields usedCarInfoFields, SortOrderEnum sortOrderEnum);

        /// <summary>
        /// Takes only the province key; the Top10 and ReplyTime parts of the name are not
        /// parameters.
        /// </summary>
        IList<UsedCarInfo> GetUsedCarInfoTop10ByReplyTimeAndProvinceInfo(int province);

        IList<UsedCarInfo> GetUsedCarInfoTop10ByReplyTimeAndCityInfo(int city);

        IList<UsedCarInfo> GetUsedCarInfoByProvinceInfoAndShapeNotAll(int province, string carShape);

        IList<UsedCarInfo> GetUsedCarInfoByCityInfoAndShapeNotAll(int city, string carShape);

        /// <summary>
        /// Unlike the shape variants, the location key comes last here. minPrice and maxPrice are
        /// both decimal, so swapping them compiles.
        /// </summary>
        IList<UsedCarInfo> GetUsedCarInfoByProvinceInfoAndMoneyNotAll(decimal minPrice, decimal maxPrice, int province);

        IList<UsedCarInfo> GetUsedCarInfoByCityInfoAndMoneyNotAll(decimal minPrice, decimal maxPrice, int city);

		#endregion  成员方法
	}
}
