/*
 * Declares the data-access contract for Sq_rizhipinglun records, whose field-value overloads take
 * rzplcontent, an int rizhi, an int cheyou and an rzpldata DateTime. Deletes and lookups go by id,
 * by rizhi or by cheyou, and lists come whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_rizhipinglun
    /// </summary>	
	public interface ISq_rizhipinglunService
	{
	    #region  成员方法

        Model.Sq_rizhipinglun AddSq_rizhipinglun(Model.Sq_rizhipinglun sq_rizhipinglun);

        /// <summary>
        /// rizhi and cheyou are adjacent ints, so a swapped call compiles.
        /// </summary>
        Model.Sq_rizhipinglun AddSq_rizhipinglun(string rzplcontent, int rizhi, int cheyou, DateTime rzpldata);

        int UpdateSq_rizhipinglun(Model.Sq_rizhipinglun sq_rizhipinglun);

        int UpdateSq_rizhipinglun(int id, string rzplcontent, int rizhi, int cheyou, DateTime rzpldata);

        int DeleteSq_rizhipinglunById(int id);

        int DeleteSq_rizhipinglunBySq_rizhi(int rizhi);

        int DeleteSq_rizhipinglunBySydaniaUserInfo(int cheyou);

        Model.Sq_rizhipinglun GetSq_rizhipinglunById(int id);

        /// <summary>
        /// The unqualified Sq_rizhipinglun resolves through using Model to the same type as
        /// Model.Sq_rizhipinglun above.
        /// </summary>
        IList<Sq_rizhipinglun> GetSq_rizhipinglunBySq_rizhi(int rizhi);

        IList<Sq_rizhipinglun> GetSq_rizhipinglunBySydaniaUserInfo(int cheyou);

        IList<Sq_rizhipinglun> GetSq_rizhipingluns();

        IList<Sq_rizhipinglun> GetSq_rizhipinglunByPages(int pageIndex, int pageSize, out int count);

        IList<Sq_rizhipinglun> GetSq_rizhipinglunBySorted(Model.Sq_rizhipinglunFields sq_rizhipinglunFields);

        IList<Sq_rizhipinglun> GetSq_rizhipinglunBySortedAndOrder(Model.Sq_rizhipinglunFields sq_rizhipinglunFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
