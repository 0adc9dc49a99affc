/*
 * Declares the data-access contract for Cfb_UserBalance records, which pair a cfb_User key with a
 * decimal balance. It offers add and update, delete or list by id or cfb_User, and full, paged and
 * sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfb_UserBalance
    /// </summary>	
	public interface ICfb_UserBalanceService
	{
	    #region  成员方法

        Cfb_UserBalance AddCfb_UserBalance(Cfb_UserBalance cfb_UserBalance);

        /// <summary>
        /// Takes the user key and balance only. The list-returning getter by cfb_User does not
        /// limit a user to one balance record.
        /// </summary>
        Cfb_UserBalance AddCfb_UserBalance(int cfb_User, decimal balance);

        int UpdateCfb_UserBalance(Cfb_UserBalance cfb_UserBalance);

        int UpdateCfb_UserBalance(int id, int cfb_User, decimal balance);

        int DeleteCfb_UserBalanceById(int id);

        int DeleteCfb_UserBalanceByCfb_UserInfo(int cfb_User);

        Cfb_UserBalance GetCfb_UserBalanceById(int id);

        IList<Cfb_UserBalance> GetCfb_UserBalanceByCfb_UserInfo(int cfb_User);

        IList<Cfb_UserBalance> GetCfb_UserBalances();

        IList<Cfb_UserBalance> GetCfb_UserBalanceByPages(int pageIndex, int pageSize, out int count);

        IList<Cfb_UserBalance> GetCfb_UserBalanceBySorted(Cfb_UserBalanceFields cfb_UserBalanceFields);

        IList<Cfb_UserBalance> GetCfb_UserBalanceBySortedAndOrder(Cfb_UserBalanceFields cfb_UserBalanceFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
