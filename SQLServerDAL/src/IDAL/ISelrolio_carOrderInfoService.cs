/*
 * Selrolio_carOrderInfo records link to four other entities through the car, selrolio, qucheCity
 * and voucherType ints. Each link has a delete and a list read named after the linked entity. For
 * example, the members named for Selrolio_chexingInfo take car, and those named for CityInfo take
 * qucheCity. The rest add, update, delete and read by id, read all, read a page, or read sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_carOrderInfo
    /// </summary>	
	public interface ISelrolio_carOrderInfoService
	{
	    #region  成员方法

        Selrolio_carOrderInfo AddSelrolio_carOrderInfo(Selrolio_carOrderInfo selrolio_carOrderInfo);

        /// <summary>
        /// Eleven values come in a fixed order, and most are strings. qucheTime and huancheTime are
        /// strings, not DateTime, and contactRen comes last, after huancheTime. A swap among the
        /// strings still compiles. The update overload uses this same order after id.
        /// </summary>
        Selrolio_carOrderInfo AddSelrolio_carOrderInfo(int car, int selrolio, string qucheTime, int qucheCity, string contactTel, string contactDizhi, int voucherType, string voucherNumber, string remark, string huancheTime, string contactRen);

        int UpdateSelrolio_carOrderInfo(Selrolio_carOrderInfo selrolio_carOrderInfo);

        int UpdateSelrolio_carOrderInfo(int id, int car, int selrolio, string qucheTime, int qucheCity, string contactTel, string contactDizhi, int voucherType, string voucherNumber, string remark, string huancheTime, string contactRen);

        int DeleteSelrolio_carOrderInfoById(int id);

        /// <summary>
        /// Named for Selrolio_chexingInfo, but matches on car.
        /// </summary>
        int DeleteSelrolio_carOrderInfoBySelrolio_chexingInfo(int car);

        int DeleteSelrolio_carOrderInfoBySelrolioUserInfo(int selrolio);

        /// <summary>
        /// Named for CityInfo, but matches on qucheCity.
        /// </summary>
        int DeleteSelrolio_carOrderInfoByCityInfo(int qucheCity);

        int DeleteSelrolio_carOrderInfoBySelrolio_voucherTypeInfo(int voucherType);

        Selrolio_carOrderInfo GetSelrolio_carOrderInfoById(int id);

        IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySelrolio_chexingInfo(int car);

        IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySelrolioUserInfo(int selrolio);

        IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfoByCityInfo(int qucheCity);

        IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySelrolio_voucherTypeInfo(int voucherType);

        IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfos();

        /// <summary>
        /// As in every paged read here, count is an out int that the implementation must assign
        /// before returning.
        /// </summary>
        IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySorted(Selrolio_carOrderInfoFields selrolio_carOrderInfoFields);

        IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySortedAndOrder(Selrolio_carOrderInfoFields selrolio_carOrderInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
