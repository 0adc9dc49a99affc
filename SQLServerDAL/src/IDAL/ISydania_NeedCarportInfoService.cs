/*
 * Declares the data-access operations for Sydania_NeedCarportInfo records: add, update, delete and
 * read. Besides id, deletes and list reads can be scoped by two int keys. The method names tie
 * sydania to SydaniaUserInfo and transact to TransactInfo. Single reads return the model type, and
 * list reads return an IList of it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_NeedCarportInfo
    /// </summary>	
	public interface ISydania_NeedCarportInfoService
	{
	    #region  成员方法

        Model.Sydania_NeedCarportInfo AddSydania_NeedCarportInfo(Model.Sydania_NeedCarportInfo sydania_NeedCarportInfo);

        /// <summary>
        /// isHire and isBuy are separate bools, so a caller may set both, either or neither.
        /// needCount is a plain int, and this contract sets no range on it.
        /// </summary>
        Model.Sydania_NeedCarportInfo AddSydania_NeedCarportInfo(int sydania, string needAddress, int needCount, bool isHire, bool isBuy, string needRemark, int transact);

        int UpdateSydania_NeedCarportInfo(Model.Sydania_NeedCarportInfo sydania_NeedCarportInfo);

        /// <summary>
        /// This field overload takes id first and then the same fields, in the same order, as the
        /// Add field overload.
        /// </summary>
        int UpdateSydania_NeedCarportInfo(int id, int sydania, string needAddress, int needCount, bool isHire, bool isBuy, string needRemark, int transact);

        int DeleteSydania_NeedCarportInfoById(int id);

        int DeleteSydania_NeedCarportInfoBySydaniaUserInfo(int sydania);

        /// <summary>
        /// Filters on the transact key rather than id, so one call can affect several records. How
        /// to read the int result is set by the implementation.
        /// </summary>
        int DeleteSydania_NeedCarportInfoByTransactInfo(int transact);

        Model.Sydania_NeedCarportInfo GetSydania_NeedCarportInfoById(int id);

        IList<Model.Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoBySydaniaUserInfo(int sydania);

        IList<Model.Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoByTransactInfo(int transact);

        IList<Model.Sydania_NeedCarportInfo> GetSydania_NeedCarportInfos();

        /// <summary>
        /// The out count must be assigned by each implementation before it returns normally,
        /// independent of the page list.
        /// </summary>
        IList<Model.Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoBySorted(Model.Sydania_NeedCarportInfoFields sydania_NeedCarportInfoFields);

        IList<Model.Sydania_NeedCarportInfo> GetSydania_NeedCarportInfoBySortedAndOrder(Model.Sydania_NeedCarportInfoFields sydania_NeedCarportInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
