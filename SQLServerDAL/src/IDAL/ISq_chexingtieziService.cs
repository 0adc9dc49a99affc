/*
 * Sq_chexingtiezi records carry a cxtzcontent string, the chexingzhuti, cheyou, cxtzclick and
 * carBrand ints, and a cxtzdata DateTime. Deletes and list reads match on chexingzhuti, cheyou or
 * carBrand. These sit beside the by-id, full, paged and sorted members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_chexingtiezi
    /// </summary>	
	public interface ISq_chexingtieziService
	{
	    #region  成员方法

        Sq_chexingtiezi AddSq_chexingtiezi(Sq_chexingtiezi sq_chexingtiezi);

        /// <summary>
        /// Four of the six values are ints, so a swap among chexingzhuti, cheyou, cxtzclick and
        /// carBrand still compiles. The update overload takes the same order after id.
        /// </summary>
        Sq_chexingtiezi AddSq_chexingtiezi(string cxtzcontent, int chexingzhuti, int cheyou, int cxtzclick, DateTime cxtzdata, int carBrand);

        int UpdateSq_chexingtiezi(Sq_chexingtiezi sq_chexingtiezi);

        int UpdateSq_chexingtiezi(int id, string cxtzcontent, int chexingzhuti, int cheyou, int cxtzclick, DateTime cxtzdata, int carBrand);

        int DeleteSq_chexingtieziById(int id);

        int DeleteSq_chexingtieziBySq_chexingzhuti(int chexingzhuti);

        /// <summary>
        /// Named for SydaniaUserInfo, but matches on cheyou.
        /// </summary>
        int DeleteSq_chexingtieziBySydaniaUserInfo(int cheyou);

        int DeleteSq_chexingtieziByCarBrandInfo(int carBrand);

        Sq_chexingtiezi GetSq_chexingtieziById(int id);

        IList<Sq_chexingtiezi> GetSq_chexingtieziBySq_chexingzhuti(int chexingzhuti);

        IList<Sq_chexingtiezi> GetSq_chexingtieziBySydaniaUserInfo(int cheyou);

        IList<Sq_chexingtiezi> GetSq_chexingtieziByCarBrandInfo(int carBrand);

        IList<Sq_chexingtiezi> GetSq_chexingtiezis();

        IList<Sq_chexingtiezi> GetSq_chexingtieziByPages(int pageIndex, int pageSize, out int count);

        IList<Sq_chexingtiezi> GetSq_chexingtieziBySorted(Sq_chexingtieziFields sq_chexingtieziFields);

        IList<Sq_chexingtiezi> GetSq_chexingtieziBySortedAndOrder(Sq_chexingtieziFields sq_chexingtieziFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
