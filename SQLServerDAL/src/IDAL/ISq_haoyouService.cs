/*
 * Declares the data-access contract for Sq_haoyou records, with the same add, update, delete,
 * lookup, paging and sorting shape as the other interfaces here. Lookups are keyed by id or by the
 * haoyou value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_haoyou
    /// </summary>	
	public interface ISq_haoyouService
	{
	    #region  成员方法

        Sq_haoyou AddSq_haoyou(Sq_haoyou sq_haoyou);

        /// <summary>
        /// Both arguments are int, so swapping cheyou and haoyou still compiles.
        /// </summary>
        Sq_haoyou AddSq_haoyou(int cheyou, int haoyou);

        int UpdateSq_haoyou(Sq_haoyou sq_haoyou);

        int UpdateSq_haoyou(int id, int cheyou, int haoyou);

        int DeleteSq_haoyouById(int id);

        int DeleteSq_haoyouByMo_AdminInfo(int haoyou);

        Sq_haoyou GetSq_haoyouById(int id);

        IList<Sq_haoyou> GetSq_haoyouByMo_AdminInfo(int haoyou);

        IList<Sq_haoyou> GetSq_haoyous();

        IList<Sq_haoyou> GetSq_haoyouByPages(int pageIndex, int pageSize, out int count);

        IList<Sq_haoyou> GetSq_haoyouBySorted(Sq_haoyouFields sq_haoyouFields);

        IList<Sq_haoyou> GetSq_haoyouBySortedAndOrder(Sq_haoyouFields sq_haoyouFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
