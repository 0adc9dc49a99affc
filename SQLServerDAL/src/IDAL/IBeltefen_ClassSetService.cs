/*
 * Declares the data-access contract for Beltefen_ClassSet records tied by int to a
 * BeltefenUserInfo. It covers add, update, deletes and reads by id or link, and full, paged and
 * sorted reads. It adds two parameterless reads named Top1_5 and Top6_10 and a lookup by class
 * name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Beltefen_ClassSet
    /// </summary>	
	public interface IBeltefen_ClassSetService
	{
	    #region  成员方法

        Beltefen_ClassSet AddBeltefen_ClassSet(Beltefen_ClassSet beltefen_ClassSet);

        /// <summary>
        /// price and netPrice are adjacent decimals, so a swap still compiles; keep their order.
        /// </summary>
        Beltefen_ClassSet AddBeltefen_ClassSet(int beltefen, decimal price, decimal netPrice, string className);

        int UpdateBeltefen_ClassSet(Beltefen_ClassSet beltefen_ClassSet);

        int UpdateBeltefen_ClassSet(int id, int beltefen, decimal price, decimal netPrice, string className);

        int DeleteBeltefen_ClassSetById(int id);

        int DeleteBeltefen_ClassSetByBeltefenUserInfo(int beltefen);

        Beltefen_ClassSet GetBeltefen_ClassSetById(int id);

        IList<Beltefen_ClassSet> GetBeltefen_ClassSetByBeltefenUserInfo(int beltefen);

        IList<Beltefen_ClassSet> GetBeltefen_ClassSets();

        IList<Beltefen_ClassSet> GetBeltefen_ClassSetByPages(int pageIndex, int pageSize, out int count);

        IList<Beltefen_ClassSet> GetBeltefen_ClassSetBySorted(Beltefen_ClassSetFields beltefen_ClassSetFields);

        IList<Beltefen_ClassSet> GetBeltefen_ClassSetBySortedAndOrder(Beltefen_ClassSetFields beltefen_ClassSetFields, SortOrderEnum sortOrderEnum);

        IList<Beltefen_ClassSet> GetBeltefen_ClassSetTop1_5Info();

        IList<Beltefen_ClassSet> GetBeltefen_ClassSetTop6_10Info();

        /// <summary>
        /// This returns a list, so callers must allow zero or several matches for one className.
        /// </summary>
        IList<Beltefen_ClassSet> GetBeltefen_ClassSetByClassName(string className);

		#endregion  成员方法
	}
}
