/*
 * Declares the data-access contract for Sq_jifen records, whose field-value overloads carry jifen
 * and cheyou. Deletes and lookups go by id or by cheyou, and lists come whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_jifen
    /// </summary>	
	public interface ISq_jifenService
	{
	    #region  成员方法

        /// <summary>
        /// Model.Sq_jifen names the same type that the using Model directive already brings in.
        /// </summary>
        Model.Sq_jifen AddSq_jifen(Model.Sq_jifen sq_jifen);

        Model.Sq_jifen AddSq_jifen(int jifen, int cheyou);

        int UpdateSq_jifen(Model.Sq_jifen sq_jifen);

        int UpdateSq_jifen(int id, int jifen, int cheyou);

        int DeleteSq_jifenById(int id);

        int DeleteSq_jifenBySydaniaUserInfo(int cheyou);

        Model.Sq_jifen GetSq_jifenById(int id);

        IList<Model.Sq_jifen> GetSq_jifenBySydaniaUserInfo(int cheyou);

        IList<Model.Sq_jifen> GetSq_jifens();

        IList<Model.Sq_jifen> GetSq_jifenByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sq_jifen> GetSq_jifenBySorted(Model.Sq_jifenFields sq_jifenFields);

        IList<Model.Sq_jifen> GetSq_jifenBySortedAndOrder(Model.Sq_jifenFields sq_jifenFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
