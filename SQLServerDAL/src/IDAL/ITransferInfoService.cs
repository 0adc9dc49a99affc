/*
 * Declares the data-access contract for Model.TransferInfo records, which point to four int keys:
 * province, city, mo_Type and transact. Each key has its own bulk delete and filtered list. Add
 * and update come as whole-object and field-by-field overloads, and listings come full, paged or
 * sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：TransferInfo
    /// </summary>	
	public interface ITransferInfoService
	{
	    #region  成员方法

        Model.TransferInfo AddTransferInfo(Model.TransferInfo transferInfo);

        /// <summary>
        /// Callers must keep this positional order. The strings address, bound, fixtureNow and
        /// scopeNow sit next to each other, so swapping two of them still compiles. transferPrice
        /// is the only decimal.
        /// </summary>
        Model.TransferInfo AddTransferInfo(string branchName, string linkMen, string linkTel, int province, int city, string address, string bound, string fixtureNow, string scopeNow, decimal transferPrice, int mo_Type, int transact);

        int UpdateTransferInfo(Model.TransferInfo transferInfo);

        /// <summary>
        /// Same order as the field-by-field add, with id first.
        /// </summary>
        int UpdateTransferInfo(int id, string branchName, string linkMen, string linkTel, int province, int city, string address, string bound, string fixtureNow, string scopeNow, decimal transferPrice, int mo_Type, int transact);

        int DeleteTransferInfoById(int id);

        int DeleteTransferInfoByProvinceInfo(int province);

        int DeleteTransferInfoByCityInfo(int city);

        int DeleteTransferInfoByMo_TypeInfo(int mo_Type);

        int DeleteTransferInfoByTransactInfo(int transact);

        Model.TransferInfo GetTransferInfoById(int id);

        IList<Model.TransferInfo> GetTransferInfoByProvinceInfo(int province);

        IList<Model.TransferInfo> GetTransferInfoByCityInfo(int city);

        IList<Model.TransferInfo> GetTransferInfoByMo_TypeInfo(int mo_Type);

        IList<Model.TransferInfo> GetTransferInfoByTransactInfo(int transact);

        IList<Model.TransferInfo> GetTransferInfos();

        IList<Model.TransferInfo> GetTransferInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.TransferInfo> GetTransferInfoBySorted(Model.TransferInfoFields transferInfoFields);

        IList<Model.TransferInfo> GetTransferInfoBySortedAndOrder(Model.TransferInfoFields transferInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
