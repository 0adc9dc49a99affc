/*
 * Declares the data-access contract for BankInfo records: add and update by entity or by bank
 * name, delete by id, and reads by id plus full, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：BankInfo
    /// </summary>	
	public interface IBankInfoService
	{
	    #region  成员方法

        Model.BankInfo AddBankInfo(Model.BankInfo bankInfo);

        Model.BankInfo AddBankInfo(string bankName);

        int UpdateBankInfo(Model.BankInfo bankInfo);

        int UpdateBankInfo(int id, string bankName);

        int DeleteBankInfoById(int id);

        Model.BankInfo GetBankInfoById(int id);

        IList<Model.BankInfo> GetBankInfos();

        /// <summary>
        /// The page read also returns count through an out parameter.
        /// </summary>
        IList<Model.BankInfo> GetBankInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.BankInfo> GetBankInfoBySorted(BankInfoFields bankInfoFields);

        IList<Model.BankInfo> GetBankInfoBySortedAndOrder(BankInfoFields bankInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
