/*
 * Declares the data-access contract for Sq_rizhifenlei records, whose field-value overloads take a
 * single rizhifenlei string. There are no deletes or lookups by any related key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_rizhifenlei
    /// </summary>	
	public interface ISq_rizhifenleiService
	{
	    #region  成员方法

        Model.Sq_rizhifenlei AddSq_rizhifenlei(Model.Sq_rizhifenlei sq_rizhifenlei);

        Model.Sq_rizhifenlei AddSq_rizhifenlei(string rizhifenlei);

        int UpdateSq_rizhifenlei(Model.Sq_rizhifenlei sq_rizhifenlei);

        /// <summary>
        /// This string parameter has the same name as the int rizhifenlei parameter of
        /// ISq_rizhiService, but the two are different types.
        /// </summary>
        int UpdateSq_rizhifenlei(int id, string rizhifenlei);

        int DeleteSq_rizhifenleiById(int id);

        Model.Sq_rizhifenlei GetSq_rizhifenleiById(int id);

        IList<Model.Sq_rizhifenlei> GetSq_rizhifenleis();

        IList<Model.Sq_rizhifenlei> GetSq_rizhifenleiByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sq_rizhifenlei> GetSq_rizhifenleiBySorted(Sq_rizhifenleiFields sq_rizhifenleiFields);

        IList<Model.Sq_rizhifenlei> GetSq_rizhifenleiBySortedAndOrder(Sq_rizhifenleiFields sq_rizhifenleiFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
