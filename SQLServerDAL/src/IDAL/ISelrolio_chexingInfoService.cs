/*
 * Selrolio_chexingInfo records hold carName and carLogo strings plus carLeixing and pinpai ints.
 * There are deletes and list reads by id and by each int, named after Selrolio_carTypeInfo and
 * Selrolio_pinpaiInfo. The reads also cover all records, a page and a sorted list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_chexingInfo
    /// </summary>	
	public interface ISelrolio_chexingInfoService
	{
	    #region  成员方法

        Selrolio_chexingInfo AddSelrolio_chexingInfo(Selrolio_chexingInfo selrolio_chexingInfo);

        /// <summary>
        /// Strings and ints alternate here. The compiler catches a string passed as an int, but not
        /// carLeixing and pinpai swapped.
        /// </summary>
        Selrolio_chexingInfo AddSelrolio_chexingInfo(string carName, int carLeixing, int pinpai, string carLogo);

        int UpdateSelrolio_chexingInfo(Selrolio_chexingInfo selrolio_chexingInfo);

        int UpdateSelrolio_chexingInfo(int id, string carName, int carLeixing, int pinpai, string carLogo);

        int DeleteSelrolio_chexingInfoById(int id);

        /// <summary>
        /// Named for Selrolio_carTypeInfo, but matches on carLeixing.
        /// </summary>
        int DeleteSelrolio_chexingInfoBySelrolio_carTypeInfo(int carLeixing);

        int DeleteSelrolio_chexingInfoBySelrolio_pinpaiInfo(int pinpai);

        Selrolio_chexingInfo GetSelrolio_chexingInfoById(int id);

        IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoBySelrolio_carTypeInfo(int carLeixing);

        IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoBySelrolio_pinpaiInfo(int pinpai);

        IList<Selrolio_chexingInfo> GetSelrolio_chexingInfos();

        IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoBySorted(Selrolio_chexingInfoFields selrolio_chexingInfoFields);

        IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoBySortedAndOrder(Selrolio_chexingInfoFields selrolio_chexingInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
