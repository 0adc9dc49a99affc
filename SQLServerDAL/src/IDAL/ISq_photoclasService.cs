/*
 * Declares the data-access contract for Sq_photoclas records, whose field-value overloads take
 * only a classname string. Unlike most interfaces here, it has no delete or lookup by a related
 * key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_photoclas
    /// </summary>	
	public interface ISq_photoclasService
	{
	    #region  成员方法

        Sq_photoclas AddSq_photoclas(Sq_photoclas sq_photoclas);

        Sq_photoclas AddSq_photoclas(string classname);

        int UpdateSq_photoclas(Sq_photoclas sq_photoclas);

        int UpdateSq_photoclas(int id, string classname);

        int DeleteSq_photoclasById(int id);

        Sq_photoclas GetSq_photoclasById(int id);

        /// <summary>
        /// Takes no filter argument, unlike the paged and sorted listings below.
        /// </summary>
        IList<Sq_photoclas> GetSq_photoclass();

        IList<Sq_photoclas> GetSq_photoclasByPages(int pageIndex, int pageSize, out int count);

        IList<Sq_photoclas> GetSq_photoclasBySorted(Sq_photoclasFields sq_photoclasFields);

        IList<Sq_photoclas> GetSq_photoclasBySortedAndOrder(Sq_photoclasFields sq_photoclasFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
