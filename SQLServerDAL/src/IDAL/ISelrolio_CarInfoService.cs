/*
 * Declares the data-access contract for Selrolio_CarInfo rows, whose field-wise parameters are all
 * ints. These are a car key, a selrolio key, and driveType, dayLicheng, timeFeiyong,
 * lichengFeiyong, dayPrice, monthPrice and daytime values. The car and selrolio keys each get a
 * bulk delete and a filtered read, next to the id-based, full, paged and sorted operations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_CarInfo
    /// </summary>	
	public interface ISelrolio_CarInfoService
	{
	    #region  成员方法

        Selrolio_CarInfo AddSelrolio_CarInfo(Selrolio_CarInfo selrolio_CarInfo);

        /// <summary>
        /// All nine parameters are int, so the compiler cannot catch two swapped arguments. The
        /// update overload takes the same nine after id.
        /// </summary>
        Selrolio_CarInfo AddSelrolio_CarInfo(int car, int driveType, int dayLicheng, int timeFeiyong, int lichengFeiyong, int dayPrice, int monthPrice, int selrolio, int daytime);

        int UpdateSelrolio_CarInfo(Selrolio_CarInfo selrolio_CarInfo);

        int UpdateSelrolio_CarInfo(int id, int car, int driveType, int dayLicheng, int timeFeiyong, int lichengFeiyong, int dayPrice, int monthPrice, int selrolio, int daytime);

        int DeleteSelrolio_CarInfoById(int id);

        int DeleteSelrolio_CarInfoBySelrolio_chexingInfo(int car);

        int DeleteSelrolio_CarInfoBySelrolioUserInfo(int selrolio);

        Selrolio_CarInfo GetSelrolio_CarInfoById(int id);

        IList<Selrolio_CarInfo> GetSelrolio_CarInfoBySelrolio_chexingInfo(int car);

        IList<Selrolio_CarInfo> GetSelrolio_CarInfoBySelrolioUserInfo(int selrolio);

        IList<Selrolio_CarInfo> GetSelrolio_CarInfos();

        IList<Selrolio_CarInfo> GetSelrolio_CarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Selrolio_CarInfo> GetSelrolio_CarInfoBySorted(Selrolio_CarInfoFields selrolio_CarInfoFields);

        IList<Selrolio_CarInfo> GetSelrolio_CarInfoBySortedAndOrder(Selrolio_CarInfoFields selrolio_CarInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
