/*
 * Declares the data-access contract for Sq_tiebatiezi records, whose field-value overloads take
 * tbtzcontent, three ints and a tiezidata DateTime. Deletes and lookups go by id, by tiebazhuti,
 * by tieba or by cheyou, and lists come whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_tiebatiezi
    /// </summary>	
	public interface ISq_tiebatieziService
	{
	    #region  成员方法

        Sq_tiebatiezi AddSq_tiebatiezi(Sq_tiebatiezi sq_tiebatiezi);

        /// <summary>
        /// String and string are the same type; tiebazhuti, tieba and cheyou are three adjacent
        /// ints, so misordered arguments compile.
        /// </summary>
        Sq_tiebatiezi AddSq_tiebatiezi(String tbtzcontent, int tiebazhuti, int tieba, int cheyou, DateTime tiezidata);

        int UpdateSq_tiebatiezi(Sq_tiebatiezi sq_tiebatiezi);

        int UpdateSq_tiebatiezi(int id, string tbtzcontent, int tiebazhuti, int tieba, int cheyou, DateTime tiezidata);

        int DeleteSq_tiebatieziById(int id);

        int DeleteSq_tiebatieziBySq_tiebazhuti(int tiebazhuti);

        int DeleteSq_tiebatieziBySq_tieba(int tieba);

        int DeleteSq_tiebatieziBySydaniaUserInfo(int cheyou);

        Sq_tiebatiezi GetSq_tiebatieziById(int id);

        IList<Sq_tiebatiezi> GetSq_tiebatieziBySq_tiebazhuti(int tiebazhuti);

        IList<Sq_tiebatiezi> GetSq_tiebatieziBySq_tieba(int tieba);

        IList<Sq_tiebatiezi> GetSq_tiebatieziBySydaniaUserInfo(int cheyou);

        IList<Sq_tiebatiezi> GetSq_tiebatiezis();

        IList<Sq_tiebatiezi> GetSq_tiebatieziByPages(int pageIndex, int pageSize, out int count);

        IList<Sq_tiebatiezi> GetSq_tiebatieziBySorted(Sq_tiebatieziFields sq_tiebatieziFields);

        /// <summary>
        /// Only this listing takes a SortOrderEnum as well as the field.
        /// </summary>
        IList<Sq_tiebatiezi> GetSq_tiebatieziBySortedAndOrder(Sq_tiebatieziFields sq_tiebatieziFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
