/*
 * Declares the data-access contract for Sydania_MessageInfo records, whose field-value overloads
 * take title and content strings, a messageTime DateTime and a sydania int. Deletes and lookups go
 * by id or by sydania, and lists come whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_MessageInfo
    /// </summary>	
	public interface ISydania_MessageInfoService
	{
	    #region  成员方法

        Sydania_MessageInfo AddSydania_MessageInfo(Sydania_MessageInfo sydania_MessageInfo);

        /// <summary>
        /// title and content share a type, so swapping them compiles; sydania comes last here,
        /// after messageTime.
        /// </summary>
        Sydania_MessageInfo AddSydania_MessageInfo(string title, string content, DateTime messageTime, int sydania);

        int UpdateSydania_MessageInfo(Sydania_MessageInfo sydania_MessageInfo);

        int UpdateSydania_MessageInfo(int id, string title, string content, DateTime messageTime, int sydania);

        int DeleteSydania_MessageInfoById(int id);

        int DeleteSydania_MessageInfoBySydaniaUserInfo(int sydania);

        Sydania_MessageInfo GetSydania_MessageInfoById(int id);

        IList<Sydania_MessageInfo> GetSydania_MessageInfoBySydaniaUserInfo(int sydania);

        IList<Sydania_MessageInfo> GetSydania_MessageInfos();

        /// <summary>
        /// Any implementation must set the out count before a normal return.
        /// </summary>
        IList<Sydania_MessageInfo> GetSydania_MessageInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Sydania_MessageInfo> GetSydania_MessageInfoBySorted(Sydania_MessageInfoFields sydania_MessageInfoFields);

        IList<Sydania_MessageInfo> GetSydania_MessageInfoBySortedAndOrder(Sydania_MessageInfoFields sydania_MessageInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
