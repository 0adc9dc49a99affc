/*
 * Declares the data-access operations for ChangeAddressInfo records. Each record holds five
 * contact and location strings plus the int keys mo_Type and transact. Records can be deleted or
 * listed by either key, and can also be fetched by id, listed whole, paged or sorted by a
 * ChangeAddressInfoFields value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：ChangeAddressInfo
    /// </summary>	
	public interface IChangeAddressInfoService
	{
	    #region  成员方法

        ChangeAddressInfo AddChangeAddressInfo(ChangeAddressInfo changeAddressInfo);

        /// <summary>
        /// Five strings run in a row, from branchName to scopeHope, so swapping any of them
        /// compiles unnoticed. The two int keys come last.
        /// </summary>
        ChangeAddressInfo AddChangeAddressInfo(string branchName, string linkMen, string linkTel, string addressHope, string scopeHope, int mo_Type, int transact);

        int UpdateChangeAddressInfo(ChangeAddressInfo changeAddressInfo);

        int UpdateChangeAddressInfo(int id, string branchName, string linkMen, string linkTel, string addressHope, string scopeHope, int mo_Type, int transact);

        int DeleteChangeAddressInfoById(int id);

        /// <summary>
        /// This deletes by mo_Type instead of id; its read counterpart returns a list for that key.
        /// </summary>
        int DeleteChangeAddressInfoByMo_TypeInfo(int mo_Type);

        int DeleteChangeAddressInfoByTransactInfo(int transact);

        ChangeAddressInfo GetChangeAddressInfoById(int id);

        IList<ChangeAddressInfo> GetChangeAddressInfoByMo_TypeInfo(int mo_Type);

        IList<ChangeAddressInfo> GetChangeAddressInfoByTransactInfo(int transact);

        IList<ChangeAddressInfo> GetChangeAddressInfos();

        /// <summary>
        /// Implementations must set the out count on every normal return.
        /// </summary>
        IList<ChangeAddressInfo> GetChangeAddressInfoByPages(int pageIndex, int pageSize, out int count);

        IList<ChangeAddressInfo> GetChangeAddressInfoBySorted(ChangeAddressInfoFields changeAddressInfoFields);

        IList<ChangeAddressInfo> GetChangeAddressInfoBySortedAndOrder(ChangeAddressInfoFields changeAddressInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
