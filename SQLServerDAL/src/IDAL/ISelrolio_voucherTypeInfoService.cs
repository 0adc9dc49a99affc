/*
 * Selrolio_voucherTypeInfo records hold a voucherName string. Only by-id writes and reads are
 * offered, beside reads of all records, a page, or a sorted list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_voucherTypeInfo
    /// </summary>	
	public interface ISelrolio_voucherTypeInfoService
	{
	    #region  成员方法

        Selrolio_voucherTypeInfo AddSelrolio_voucherTypeInfo(Selrolio_voucherTypeInfo selrolio_voucherTypeInfo);

        /// <summary>
        /// Only voucherName is passed here. The model-object overload above is the other way to
        /// add.
        /// </summary>
        Selrolio_voucherTypeInfo AddSelrolio_voucherTypeInfo(string voucherName);

        int UpdateSelrolio_voucherTypeInfo(Selrolio_voucherTypeInfo selrolio_voucherTypeInfo);

        int UpdateSelrolio_voucherTypeInfo(int id, string voucherName);

        int DeleteSelrolio_voucherTypeInfoById(int id);

        Selrolio_voucherTypeInfo GetSelrolio_voucherTypeInfoById(int id);

        IList<Selrolio_voucherTypeInfo> GetSelrolio_voucherTypeInfos();

        /// <summary>
        /// count comes back through out, beside the page list.
        /// </summary>
        IList<Selrolio_voucherTypeInfo> GetSelrolio_voucherTypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Selrolio_voucherTypeInfo> GetSelrolio_voucherTypeInfoBySorted(Selrolio_voucherTypeInfoFields selrolio_voucherTypeInfoFields);

        IList<Selrolio_voucherTypeInfo> GetSelrolio_voucherTypeInfoBySortedAndOrder(Selrolio_voucherTypeInfoFields selrolio_voucherTypeInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
