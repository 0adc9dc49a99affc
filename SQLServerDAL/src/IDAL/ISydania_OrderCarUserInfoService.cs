/*
 * Declares the data-access operations for Sydania_OrderCarUserInfo records, with forms keyed by
 * id, by the int zalvetro key or by the int transact key. Adds and updates come in two overloads
 * each: one takes a model object and one takes the fields one by one. List reads return an IList
 * of the model type. Paging reports a count through an out parameter, and sorting takes a field
 * enum with an optional SortOrderEnum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_OrderCarUserInfo
    /// </summary>	
	public interface ISydania_OrderCarUserInfoService
	{
	    #region  成员方法

        Model.Sydania_OrderCarUserInfo AddSydania_OrderCarUserInfo(Model.Sydania_OrderCarUserInfo sydania_OrderCarUserInfo);

        /// <summary>
        /// registTime is supplied by the caller in both this overload and the matching update, so
        /// this contract does not stamp the time itself. The overload has no id parameter.
        /// </summary>
        Model.Sydania_OrderCarUserInfo AddSydania_OrderCarUserInfo(string name, string linkTel, string address, string remark, int zalvetro, int transact, DateTime registTime);

        int UpdateSydania_OrderCarUserInfo(Model.Sydania_OrderCarUserInfo sydania_OrderCarUserInfo);

        int UpdateSydania_OrderCarUserInfo(int id, string name, string linkTel, string address, string remark, int zalvetro, int transact, DateTime registTime);

        int DeleteSydania_OrderCarUserInfoById(int id);

        /// <summary>
        /// Filters on zalvetro, which the method name ties to ZalvetroUserInfo. One call may match
        /// many records.
        /// </summary>
        int DeleteSydania_OrderCarUserInfoByZalvetroUserInfo(int zalvetro);

        int DeleteSydania_OrderCarUserInfoByTransactInfo(int transact);

        Model.Sydania_OrderCarUserInfo GetSydania_OrderCarUserInfoById(int id);

        IList<Model.Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoByZalvetroUserInfo(int zalvetro);

        IList<Model.Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoByTransactInfo(int transact);

        IList<Model.Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfos();

        /// <summary>
        /// The implementation must assign the out parameter count before returning normally. The
        /// returned list is a separate value.
        /// </summary>
        IList<Model.Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoBySorted(Model.Sydania_OrderCarUserInfoFields sydania_OrderCarUserInfoFields);

        /// <summary>
        /// Pairs a Sydania_OrderCarUserInfoFields column with a SortOrderEnum direction. The
        /// BySorted overload has no direction argument.
        /// </summary>
        IList<Model.Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoBySortedAndOrder(Model.Sydania_OrderCarUserInfoFields sydania_OrderCarUserInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
