/*
 * Declares the data-access contract for Sq_rizhi records, whose field-value overloads take
 * rizhiname and rizhicontent strings, three ints and a DateTime. Deletes and lookups go by id, by
 * rizhifenlei or by cheyou.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_rizhi
    /// </summary>	
	public interface ISq_rizhiService
	{
	    #region  成员方法

        Model.Sq_rizhi AddSq_rizhi(Model.Sq_rizhi sq_rizhi);

        /// <summary>
        /// rizhiclick, rizhifenlei and cheyou are adjacent ints, and the two leading strings share
        /// a type, so misordered arguments still compile.
        /// </summary>
        Model.Sq_rizhi AddSq_rizhi(string rizhiname, string rizhicontent, int rizhiclick, int rizhifenlei, int cheyou, DateTime rizhidata);

        int UpdateSq_rizhi(Model.Sq_rizhi sq_rizhi);

        int UpdateSq_rizhi(int id, string rizhiname, string rizhicontent, int rizhiclick, int rizhifenlei, int cheyou, DateTime rizhidata);

        int DeleteSq_rizhiById(int id);

        int DeleteSq_rizhiBySq_rizhifenlei(int rizhifenlei);

        int DeleteSq_rizhiBySydaniaUserInfo(int cheyou);

        Model.Sq_rizhi GetSq_rizhiById(int id);

        IList<Model.Sq_rizhi> GetSq_rizhiBySq_rizhifenlei(int rizhifenlei);

        IList<Model.Sq_rizhi> GetSq_rizhiBySydaniaUserInfo(int cheyou);

        IList<Model.Sq_rizhi> GetSq_rizhis();

        IList<Model.Sq_rizhi> GetSq_rizhiByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sq_rizhi> GetSq_rizhiBySorted(Model.Sq_rizhiFields sq_rizhiFields);

        /// <summary>
        /// Adds a SortOrderEnum to the field choice of the overload above.
        /// </summary>
        IList<Model.Sq_rizhi> GetSq_rizhiBySortedAndOrder(Model.Sq_rizhiFields sq_rizhiFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
