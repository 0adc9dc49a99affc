/*
 * Declares the data-access operations for Sydania_SellOrHireCarportInfo records. Deletes and list
 * reads are keyed by id or by two int keys, sydania and transact. Adds and updates come as a
 * model-object overload and a field-by-field overload. List reads return an IList of the model
 * type. Paging uses an out count, and sorting uses a field enum with an optional SortOrderEnum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_SellOrHireCarportInfo
    /// </summary>	
	public interface ISydania_SellOrHireCarportInfoService
	{
	    #region  成员方法

        Sydania_SellOrHireCarportInfo AddSydania_SellOrHireCarportInfo(Sydania_SellOrHireCarportInfo sydania_SellOrHireCarportInfo);

        /// <summary>
        /// hirePrice and sellPrice are two separate decimals in one record. img is a plain string,
        /// and this contract does not say how it is read.
        /// </summary>
        Sydania_SellOrHireCarportInfo AddSydania_SellOrHireCarportInfo(int sydania, string carportAddress, decimal hirePrice, decimal sellPrice, string carportRemark, int transact, string img);

        int UpdateSydania_SellOrHireCarportInfo(Sydania_SellOrHireCarportInfo sydania_SellOrHireCarportInfo);

        /// <summary>
        /// Takes id, then the same fields in the same order as the Add overload above.
        /// </summary>
        int UpdateSydania_SellOrHireCarportInfo(int id, int sydania, string carportAddress, decimal hirePrice, decimal sellPrice, string carportRemark, int transact, string img);

        int DeleteSydania_SellOrHireCarportInfoById(int id);

        int DeleteSydania_SellOrHireCarportInfoBySydaniaUserInfo(int sydania);

        /// <summary>
        /// Filters on transact, so a single call can affect several records. The meaning of the int
        /// result is set by the implementation.
        /// </summary>
        int DeleteSydania_SellOrHireCarportInfoByTransactInfo(int transact);

        Sydania_SellOrHireCarportInfo GetSydania_SellOrHireCarportInfoById(int id);

        IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoBySydaniaUserInfo(int sydania);

        IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoByTransactInfo(int transact);

        IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfos();

        /// <summary>
        /// The out count is assigned by the implementation before it returns normally, apart from
        /// the returned page.
        /// </summary>
        IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoBySorted(Sydania_SellOrHireCarportInfoFields sydania_SellOrHireCarportInfoFields);

        /// <summary>
        /// Combines a Sydania_SellOrHireCarportInfoFields column with a direction. BySorted leaves
        /// the direction to the implementation.
        /// </summary>
        IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoBySortedAndOrder(Sydania_SellOrHireCarportInfoFields sydania_SellOrHireCarportInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
