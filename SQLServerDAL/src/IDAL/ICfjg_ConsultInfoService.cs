/*
 * Declares the data-access contract for Cfjg_ConsultInfo records, each with name, contact, address
 * and content fields, a registTime and a cfjg key. It offers add and update, delete or list by id
 * or cfjg, and full, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfjg_ConsultInfo
    /// </summary>	
	public interface ICfjg_ConsultInfoService
	{
	    #region  成员方法

        Cfjg_ConsultInfo AddCfjg_ConsultInfo(Cfjg_ConsultInfo cfjg_ConsultInfo);

        /// <summary>
        /// The four leading strings compile in any order, so the positional order name, linkTel,
        /// address, content must be kept. cfjg comes last.
        /// </summary>
        Cfjg_ConsultInfo AddCfjg_ConsultInfo(string name, string linkTel, string address, string content, DateTime registTime, int cfjg);

        int UpdateCfjg_ConsultInfo(Cfjg_ConsultInfo cfjg_ConsultInfo);

        int UpdateCfjg_ConsultInfo(int id, string name, string linkTel, string address, string content, DateTime registTime, int cfjg);

        int DeleteCfjg_ConsultInfoById(int id);

        /// <summary>
        /// Keyed on the cfjg value, not the consultation id.
        /// </summary>
        int DeleteCfjg_ConsultInfoByCfjgUserInfo(int cfjg);

        Cfjg_ConsultInfo GetCfjg_ConsultInfoById(int id);

        IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfoByCfjgUserInfo(int cfjg);

        IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfos();

        IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfoBySorted(Cfjg_ConsultInfoFields cfjg_ConsultInfoFields);

        IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfoBySortedAndOrder(Cfjg_ConsultInfoFields cfjg_ConsultInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
