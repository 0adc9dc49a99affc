/*
 * Declares the data-access contract for Sydania_HireCarUserInfo records, whose field-value
 * overloads take name, linkTel, address and remark strings, selrolio and transact ints, and a
 * registTime DateTime. Deletes and lookups go by id, by selrolio or by transact, and lists come
 * whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_HireCarUserInfo
    /// </summary>	
	public interface ISydania_HireCarUserInfoService
	{
	    #region  成员方法

        Model.Sydania_HireCarUserInfo AddSydania_HireCarUserInfo(Model.Sydania_HireCarUserInfo sydania_HireCarUserInfo);

        /// <summary>
        /// The four leading strings can be swapped among themselves without a compile error, and so
        /// can selrolio and transact; the update overload repeats the order after id.
        /// </summary>
        Model.Sydania_HireCarUserInfo AddSydania_HireCarUserInfo(string name, string linkTel, string address, string remark, int selrolio, int transact, DateTime registTime);

        int UpdateSydania_HireCarUserInfo(Model.Sydania_HireCarUserInfo sydania_HireCarUserInfo);

        int UpdateSydania_HireCarUserInfo(int id, string name, string linkTel, string address, string remark, int selrolio, int transact, DateTime registTime);

        int DeleteSydania_HireCarUserInfoById(int id);

        int DeleteSydania_HireCarUserInfoBySelrolioUserInfo(int selrolio);

        int DeleteSydania_HireCarUserInfoByTransactInfo(int transact);

        Model.Sydania_HireCarUserInfo GetSydania_HireCarUserInfoById(int id);

        IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoBySelrolioUserInfo(int selrolio);

        IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoByTransactInfo(int transact);

        IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfos();

        /// <summary>
        /// Returns a list and, through count, a second result that must be set before a normal
        /// return.
        /// </summary>
        IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoBySorted(Sydania_HireCarUserInfoFields sydania_HireCarUserInfoFields);

        IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoBySortedAndOrder(Sydania_HireCarUserInfoFields sydania_HireCarUserInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
