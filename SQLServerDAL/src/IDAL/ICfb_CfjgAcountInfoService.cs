/*
 * Declares the data-access contract for Cfb_CfjgAcountInfo records, each with a sydania key, a
 * login name, a decimal balance and a subTime. It offers add and update, delete or list by id or
 * sydania, and full, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfb_CfjgAcountInfo
    /// </summary>	
	public interface ICfb_CfjgAcountInfoService
	{
	    #region  成员方法

        Cfb_CfjgAcountInfo AddCfb_CfjgAcountInfo(Cfb_CfjgAcountInfo cfb_CfjgAcountInfo);

        /// <summary>
        /// No id is taken. sydania is an int key, balance a decimal and subTime a DateTime.
        /// </summary>
        Cfb_CfjgAcountInfo AddCfb_CfjgAcountInfo(int sydania, string cfb_cfjgLoginName, decimal balance, DateTime subTime);

        int UpdateCfb_CfjgAcountInfo(Cfb_CfjgAcountInfo cfb_CfjgAcountInfo);

        int UpdateCfb_CfjgAcountInfo(int id, int sydania, string cfb_cfjgLoginName, decimal balance, DateTime subTime);

        int DeleteCfb_CfjgAcountInfoById(int id);

        /// <summary>
        /// Keyed on the sydania value rather than the record id.
        /// </summary>
        int DeleteCfb_CfjgAcountInfoBySydaniaUserInfo(int sydania);

        Cfb_CfjgAcountInfo GetCfb_CfjgAcountInfoById(int id);

        IList<Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfoBySydaniaUserInfo(int sydania);

        IList<Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfos();

        IList<Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfoBySorted(Cfb_CfjgAcountInfoFields cfb_CfjgAcountInfoFields);

        IList<Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfoBySortedAndOrder(Cfb_CfjgAcountInfoFields cfb_CfjgAcountInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
