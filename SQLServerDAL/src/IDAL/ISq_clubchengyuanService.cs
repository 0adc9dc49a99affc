/*
 * Sq_clubchengyuan records each pair a club int with a cheyou int. Deletes and list reads match on
 * either value. These sit beside the by-id writes and reads and the full, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_clubchengyuan
    /// </summary>	
	public interface ISq_clubchengyuanService
	{
	    #region  成员方法

        Model.Sq_clubchengyuan AddSq_clubchengyuan(Model.Sq_clubchengyuan sq_clubchengyuan);

        /// <summary>
        /// Only club and cheyou are passed. Both are ints, so the compiler does not check their
        /// order.
        /// </summary>
        Model.Sq_clubchengyuan AddSq_clubchengyuan(int club, int cheyou);

        int UpdateSq_clubchengyuan(Model.Sq_clubchengyuan sq_clubchengyuan);

        int UpdateSq_clubchengyuan(int id, int club, int cheyou);

        int DeleteSq_clubchengyuanById(int id);

        /// <summary>
        /// Named for Sq_club, and matches on club. What the int result means is left to the
        /// implementing class.
        /// </summary>
        int DeleteSq_clubchengyuanBySq_club(int club);

        int DeleteSq_clubchengyuanBySydaniaUserInfo(int cheyou);

        Model.Sq_clubchengyuan GetSq_clubchengyuanById(int id);

        IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanBySq_club(int club);

        IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanBySydaniaUserInfo(int cheyou);

        IList<Model.Sq_clubchengyuan> GetSq_clubchengyuans();

        IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanBySorted(Model.Sq_clubchengyuanFields sq_clubchengyuanFields);

        IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanBySortedAndOrder(Model.Sq_clubchengyuanFields sq_clubchengyuanFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
