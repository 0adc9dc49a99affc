/*
 * Declares the data-access contract for Cfb_SydaniaAcountInfo records, each with a cfjg key, a
 * login name, a decimal balance and a subTime. It offers add and update, delete or list by id or
 * cfjg, and full, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfb_SydaniaAcountInfo
    /// </summary>	
	public interface ICfb_SydaniaAcountInfoService
	{
	    #region  成员方法

        Cfb_SydaniaAcountInfo AddCfb_SydaniaAcountInfo(Cfb_SydaniaAcountInfo cfb_SydaniaAcountInfo);

        /// <summary>
        /// Same parameter shape as the Cfb_CfjgAcountInfo overload (int, string, decimal,
        /// DateTime), but the int here is cfjg rather than sydania.
        /// </summary>
        Cfb_SydaniaAcountInfo AddCfb_SydaniaAcountInfo(int cfjg, string sydania_cfbLoginName, decimal balance, DateTime subTime);

        int UpdateCfb_SydaniaAcountInfo(Cfb_SydaniaAcountInfo cfb_SydaniaAcountInfo);

        int UpdateCfb_SydaniaAcountInfo(int id, int cfjg, string sydania_cfbLoginName, decimal balance, DateTime subTime);

        int DeleteCfb_SydaniaAcountInfoById(int id);

        /// <summary>
        /// Keyed on the cfjg value, not on the record id.
        /// </summary>
        int DeleteCfb_SydaniaAcountInfoByCfjgUserInfo(int cfjg);

        Cfb_SydaniaAcountInfo GetCfb_SydaniaAcountInfoById(int id);

        IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfoByCfjgUserInfo(int cfjg);

        IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfos();

        IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfoBySorted(Cfb_SydaniaAcountInfoFields cfb_SydaniaAcountInfoFields);

        IList<Cfb_SydaniaAcountInfo> GetCfb_SydaniaAcountInfoBySortedAndOrder(Cfb_SydaniaAcountInfoFields cfb_SydaniaAcountInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
