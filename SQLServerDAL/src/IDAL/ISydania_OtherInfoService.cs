/*
 * Declares the data-access operations for Sydania_OtherInfo records, with deletes and list reads
 * keyed by id or by the int sydania key. Reads return one model object or an IList of them. Paging
 * returns a count through an out parameter, and sorting takes a field enum and an optional
 * direction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_OtherInfo
    /// </summary>	
	public interface ISydania_OtherInfoService
	{
	    #region  成员方法

        Sydania_OtherInfo AddSydania_OtherInfo(Sydania_OtherInfo sydania_OtherInfo);

        /// <summary>
        /// Most fields are strings, and marryInfo is a bool. The field overload takes no id,
        /// leaving that to the implementation.
        /// </summary>
        Sydania_OtherInfo AddSydania_OtherInfo(string nickName, string hobby, int sydania, string star, string bloodType, string favouriteCars, string intro, bool marryInfo, string logo);

        int UpdateSydania_OtherInfo(Sydania_OtherInfo sydania_OtherInfo);

        int UpdateSydania_OtherInfo(int id, string nickName, string hobby, int sydania, string star, string bloodType, string favouriteCars, string intro, bool marryInfo, string logo);

        int DeleteSydania_OtherInfoById(int id);

        /// <summary>
        /// Filters on sydania, tied by name to SydaniaUserInfo. The read at 214 returns an IList
        /// for the same key, so the contract allows more than one record per key.
        /// </summary>
        int DeleteSydania_OtherInfoBySydaniaUserInfo(int sydania);

        Sydania_OtherInfo GetSydania_OtherInfoById(int id);

        IList<Sydania_OtherInfo> GetSydania_OtherInfoBySydaniaUserInfo(int sydania);

        IList<Sydania_OtherInfo> GetSydania_OtherInfos();

        /// <summary>
        /// The out count must be assigned before each normal return.
        /// </summary>
        IList<Sydania_OtherInfo> GetSydania_OtherInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Sydania_OtherInfo> GetSydania_OtherInfoBySorted(Sydania_OtherInfoFields sydania_OtherInfoFields);

        IList<Sydania_OtherInfo> GetSydania_OtherInfoBySortedAndOrder(Sydania_OtherInfoFields sydania_OtherInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
