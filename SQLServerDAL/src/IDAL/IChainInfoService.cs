/*
 * Declares the data-access operations for ChainInfo records. Each record holds branch, address,
 * bound and contact strings plus four int keys: province, city, mo_Type and transact. Each of the
 * four keys has its own delete and list method, alongside id lookup, full list, paging and
 * sorting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：ChainInfo
    /// </summary>	
	public interface IChainInfoService
	{
	    #region  成员方法

        ChainInfo AddChainInfo(ChainInfo chainInfo);

        /// <summary>
        /// The nine arguments mix strings and ints. province and city sit between branchName and
        /// address, and mo_Type and transact come last, so same-typed neighbours must not be
        /// swapped.
        /// </summary>
        ChainInfo AddChainInfo(string branchName, int province, int city, string address, string bound, string linkMen, string linkTel, int mo_Type, int transact);

        int UpdateChainInfo(ChainInfo chainInfo);

        /// <summary>
        /// This is the add overload's list with id first to choose the record.
        /// </summary>
        int UpdateChainInfo(int id, string branchName, int province, int city, string address, string bound, string linkMen, string linkTel, int mo_Type, int transact);

        int DeleteChainInfoById(int id);

        int DeleteChainInfoByProvinceInfo(int province);

        int DeleteChainInfoByCityInfo(int city);

        int DeleteChainInfoByMo_TypeInfo(int mo_Type);

        int DeleteChainInfoByTransactInfo(int transact);

        ChainInfo GetChainInfoById(int id);

        IList<ChainInfo> GetChainInfoByProvinceInfo(int province);

        IList<ChainInfo> GetChainInfoByCityInfo(int city);

        IList<ChainInfo> GetChainInfoByMo_TypeInfo(int mo_Type);

        IList<ChainInfo> GetChainInfoByTransactInfo(int transact);

        IList<ChainInfo> GetChainInfos();

        /// <summary>
        /// count is an out parameter and must be assigned before returning normally.
        /// </summary>
        IList<ChainInfo> GetChainInfoByPages(int pageIndex, int pageSize, out int count);

        IList<ChainInfo> GetChainInfoBySorted(ChainInfoFields chainInfoFields);

        IList<ChainInfo> GetChainInfoBySortedAndOrder(ChainInfoFields chainInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
