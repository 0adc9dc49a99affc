/*
 * Selrolio_OperationInfo records each pair a selrolio int with an operation int. Besides add,
 * update, delete and read by id, the interface deletes and lists records by either int. It also
 * reads all records, a page, or a sorted list. Int32 and int are the same type in C#, so the mixed
 * spelling in these signatures changes nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_OperationInfo
    /// </summary>	
	public interface ISelrolio_OperationInfoService
	{
	    #region  成员方法

        Selrolio_OperationInfo AddSelrolio_OperationInfo(Selrolio_OperationInfo selrolio_OperationInfo);

        /// <summary>
        /// Only the two link values are passed. In this overload there is no id for the caller to
        /// set.
        /// </summary>
        Selrolio_OperationInfo AddSelrolio_OperationInfo(int selrolio, int operation);

        Int32 UpdateSelrolio_OperationInfo(Selrolio_OperationInfo selrolio_OperationInfo);

        /// <summary>
        /// The order is id, then selrolio, then operation. All three are ints, so the compiler does
        /// not catch an argument swap.
        /// </summary>
        Int32 UpdateSelrolio_OperationInfo(Int32 id, Int32 selrolio, Int32 operation);

        Int32 DeleteSelrolio_OperationInfoById(Int32 id);

        Int32 DeleteSelrolio_OperationInfoBySelrolioUserInfo(Int32 selrolio);

        Int32 DeleteSelrolio_OperationInfoByOperationInfo(Int32 operation);

        Selrolio_OperationInfo GetSelrolio_OperationInfoById(Int32 id);

        IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoBySelrolioUserInfo(Int32 selrolio);

        IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoByOperationInfo(Int32 operation);

        IList<Selrolio_OperationInfo> GetSelrolio_OperationInfos();

        IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoBySorted(Selrolio_OperationInfoFields selrolio_OperationInfoFields);

        IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoBySortedAndOrder(Selrolio_OperationInfoFields selrolio_OperationInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
