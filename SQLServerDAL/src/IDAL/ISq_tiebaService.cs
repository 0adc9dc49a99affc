/*
 * Declares the data-access contract for Sq_tieba records, whose field-value overloads take a
 * tiebaname, two ints and a tiebadata DateTime. Deletes and lookups go by id or by cheyou, and
 * lists come whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_tieba
    /// </summary>	
	public interface ISq_tiebaService
	{
	    #region  成员方法

        Sq_tieba AddSq_tieba(Sq_tieba sq_tieba);

        /// <summary>
        /// No id is passed here, while the update overload takes id first; tiebaclick and cheyou
        /// are adjacent ints, so a swapped call compiles.
        /// </summary>
        Sq_tieba AddSq_tieba(string tiebaname, int tiebaclick, int cheyou, DateTime tiebadata);

        int UpdateSq_tieba(Sq_tieba sq_tieba);

        int UpdateSq_tieba(int id, string tiebaname, int tiebaclick, int cheyou, DateTime tiebadata);

        int DeleteSq_tiebaById(int id);

        int DeleteSq_tiebaBySydaniaUserInfo(int cheyou);

        Sq_tieba GetSq_tiebaById(int id);

        IList<Sq_tieba> GetSq_tiebaBySydaniaUserInfo(int cheyou);

        IList<Sq_tieba> GetSq_tiebas();

        IList<Sq_tieba> GetSq_tiebaByPages(int pageIndex, int pageSize, out int count);

        IList<Sq_tieba> GetSq_tiebaBySorted(Sq_tiebaFields sq_tiebaFields);

        IList<Sq_tieba> GetSq_tiebaBySortedAndOrder(Sq_tiebaFields sq_tiebaFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
