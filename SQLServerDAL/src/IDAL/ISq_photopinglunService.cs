/*
 * Declares the data-access contract for Sq_photopinglun records, whose field-value overloads take
 * a pinglun string, an int photo, an int cheyou and a DateTime. Deletes and lookups go by id, by
 * photo or by cheyou, and lists come whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_photopinglun
    /// </summary>	
	public interface ISq_photopinglunService
	{
	    #region  成员方法

        Model.Sq_photopinglun AddSq_photopinglun(Model.Sq_photopinglun sq_photopinglun);

        /// <summary>
        /// photo and cheyou are adjacent ints, so swapping them compiles silently.
        /// </summary>
        Model.Sq_photopinglun AddSq_photopinglun(string pinglun, int photo, int cheyou, DateTime photopinglundata);

        int UpdateSq_photopinglun(Model.Sq_photopinglun sq_photopinglun);

        int UpdateSq_photopinglun(int id, string pinglun, int photo, int cheyou, DateTime photopinglundata);

        int DeleteSq_photopinglunById(int id);

        int DeleteSq_photopinglunBySq_photo(int photo);

        int DeleteSq_photopinglunBySydaniaUserInfo(int cheyou);

        Model.Sq_photopinglun GetSq_photopinglunById(int id);

        IList<Model.Sq_photopinglun> GetSq_photopinglunBySq_photo(int photo);

        IList<Model.Sq_photopinglun> GetSq_photopinglunBySydaniaUserInfo(int cheyou);

        IList<Model.Sq_photopinglun> GetSq_photopingluns();

        /// <summary>
        /// The fully qualified System.Collections.Generic.IList is the same type as the IList used
        /// elsewhere; the out count is separate from the page returned.
        /// </summary>
        System.Collections.Generic.IList<Model.Sq_photopinglun> GetSq_photopinglunByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sq_photopinglun> GetSq_photopinglunBySorted(Model.Sq_photopinglunFields sq_photopinglunFields);

        IList<Model.Sq_photopinglun> GetSq_photopinglunBySortedAndOrder(Model.Sq_photopinglunFields sq_photopinglunFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
