/*
 * Declares the data-access contract for TransactInfo, whose only field besides id is transactName.
 * It has add, update, delete by id and lookup by id, plus full, paged and sorted listings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：TransactInfo
    /// </summary>	
	public interface ITransactInfoService
	{
	    #region  成员方法

        TransactInfo AddTransactInfo(TransactInfo transactInfo);

        TransactInfo AddTransactInfo(string transactName);

        int UpdateTransactInfo(TransactInfo transactInfo);

        int UpdateTransactInfo(int id, string transactName);

        int DeleteTransactInfoById(int id);

        TransactInfo GetTransactInfoById(int id);

        IList<TransactInfo> GetTransactInfos();

        /// <summary>
        /// Int32 is the same type as the int used in the sibling interfaces. count is an out
        /// parameter, so an implementation must assign it before returning normally.
        /// </summary>
        IList<TransactInfo> GetTransactInfoByPages(Int32 pageIndex, Int32 pageSize, out Int32 count);

        IList<TransactInfo> GetTransactInfoBySorted(TransactInfoFields transactInfoFields);

        IList<TransactInfo> GetTransactInfoBySortedAndOrder(TransactInfoFields transactInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
