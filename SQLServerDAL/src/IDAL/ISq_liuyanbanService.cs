/*
 * Declares the data-access contract for Sq_liuyanban records, whose field-value overloads take two
 * ints, cheyou and liuyancheyou, along with content and a DateTime. Deletes and lookups go by id
 * or by liuyancheyou.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_liuyanban
    /// </summary>	
	public interface ISq_liuyanbanService
	{
	    #region  成员方法

        Model.Sq_liuyanban AddSq_liuyanban(Model.Sq_liuyanban sq_liuyanban);

        /// <summary>
        /// cheyou and liuyancheyou are both int, so passing them in the wrong order compiles
        /// without complaint.
        /// </summary>
        Model.Sq_liuyanban AddSq_liuyanban(int cheyou, string lybcontent, int liuyancheyou, DateTime liuyandata);

        int UpdateSq_liuyanban(Model.Sq_liuyanban sq_liuyanban);

        int UpdateSq_liuyanban(int id, int cheyou, string lybcontent, int liuyancheyou, DateTime liuyandata);

        int DeleteSq_liuyanbanById(int id);

        int DeleteSq_liuyanbanByMo_AdminInfo(int liuyancheyou);

        Model.Sq_liuyanban GetSq_liuyanbanById(int id);

        IList<Model.Sq_liuyanban> GetSq_liuyanbanByMo_AdminInfo(int liuyancheyou);

        IList<Model.Sq_liuyanban> GetSq_liuyanbans();

        IList<Model.Sq_liuyanban> GetSq_liuyanbanByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sq_liuyanban> GetSq_liuyanbanBySorted(Sq_liuyanbanFields sq_liuyanbanFields);

        /// <summary>
        /// Sq_liuyanban here and Model.Sq_liuyanban above name the same type.
        /// </summary>
        IList<Sq_liuyanban> GetSq_liuyanbanBySortedAndOrder(Sq_liuyanbanFields sq_liuyanbanFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
