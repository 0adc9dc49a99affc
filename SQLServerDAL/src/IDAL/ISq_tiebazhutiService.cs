/*
 * Declares the data-access contract for Sq_tiebazhuti records, whose field-value overloads take
 * tbzttitle and tbztcontent strings, three ints and a zhutidata DateTime. Deletes and lookups go
 * by id, by tieba or by cheyou.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_tiebazhuti
    /// </summary>	
	public interface ISq_tiebazhutiService
	{
	    #region  成员方法

        Sq_tiebazhuti AddSq_tiebazhuti(Sq_tiebazhuti sq_tiebazhuti);

        /// <summary>
        /// tieba, cheyou and tbztclick are adjacent ints, and the title and content strings share a
        /// type, so misordered arguments compile.
        /// </summary>
        Sq_tiebazhuti AddSq_tiebazhuti(string tbzttitle, string tbztcontent, int tieba, int cheyou, int tbztclick, DateTime zhutidata);

        int UpdateSq_tiebazhuti(Sq_tiebazhuti sq_tiebazhuti);

        int UpdateSq_tiebazhuti(int id, string tbzttitle, string tbztcontent, int tieba, int cheyou, int tbztclick, DateTime zhutidata);

        int DeleteSq_tiebazhutiById(int id);

        int DeleteSq_tiebazhutiBySq_tieba(int tieba);

        int DeleteSq_tiebazhutiBySydaniaUserInfo(int cheyou);

        Sq_tiebazhuti GetSq_tiebazhutiById(int id);

        IList<Sq_tiebazhuti> GetSq_tiebazhutiBySq_tieba(int tieba);

        IList<Sq_tiebazhuti> GetSq_tiebazhutiBySydaniaUserInfo(int cheyou);

        IList<Sq_tiebazhuti> GetSq_tiebazhutis();

        IList<Sq_tiebazhuti> GetSq_tiebazhutiByPages(int pageIndex, int pageSize, out int count);

        IList<Sq_tiebazhuti> GetSq_tiebazhutiBySorted(Sq_tiebazhutiFields sq_tiebazhutiFields);

        /// <summary>
        /// Model.SortOrderEnum and the unqualified SortOrderEnum used elsewhere are the same type.
        /// </summary>
        IList<Sq_tiebazhuti> GetSq_tiebazhutiBySortedAndOrder(Sq_tiebazhutiFields sq_tiebazhutiFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
