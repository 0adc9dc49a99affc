/*
 * Sq_chexingzhuti records hold cxzttitle and cxztcontent strings, the carBrand, cheyou and
 * cxztclick ints, and a cxztdata DateTime. Deletes and list reads match on carBrand or cheyou,
 * beside the by-id, full, paged and sorted members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_chexingzhuti
    /// </summary>	
	public interface ISq_chexingzhutiService
	{
	    #region  成员方法

        Model.Sq_chexingzhuti AddSq_chexingzhuti(Model.Sq_chexingzhuti sq_chexingzhuti);

        /// <summary>
        /// The order differs from Sq_chexingtiezi. Here carBrand comes before cheyou and the
        /// DateTime comes last, while there carBrand comes after the DateTime.
        /// </summary>
        Model.Sq_chexingzhuti AddSq_chexingzhuti(string cxzttitle, string cxztcontent, int carBrand, int cheyou, int cxztclick, DateTime cxztdata);

        int UpdateSq_chexingzhuti(Model.Sq_chexingzhuti sq_chexingzhuti);

        int UpdateSq_chexingzhuti(int id, string cxzttitle, string cxztcontent, int carBrand, int cheyou, int cxztclick, DateTime cxztdata);

        int DeleteSq_chexingzhutiById(int id);

        int DeleteSq_chexingzhutiByCarBrandInfo(int carBrand);

        /// <summary>
        /// Named for SydaniaUserInfo, but matches on cheyou, as in Sq_chexingtiezi.
        /// </summary>
        int DeleteSq_chexingzhutiBySydaniaUserInfo(int cheyou);

        Model.Sq_chexingzhuti GetSq_chexingzhutiById(int id);

        IList<Model.Sq_chexingzhuti> GetSq_chexingzhutiByCarBrandInfo(int carBrand);

        IList<Model.Sq_chexingzhuti> GetSq_chexingzhutiBySydaniaUserInfo(int cheyou);

        IList<Model.Sq_chexingzhuti> GetSq_chexingzhutis();

        IList<Model.Sq_chexingzhuti> GetSq_chexingzhutiByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sq_chexingzhuti> GetSq_chexingzhutiBySorted(Model.Sq_chexingzhutiFields sq_chexingzhutiFields);

        IList<Model.Sq_chexingzhuti> GetSq_chexingzhutiBySortedAndOrder(Model.Sq_chexingzhutiFields sq_chexingzhutiFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
