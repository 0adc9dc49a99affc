/*
 * Declares the data-access contract for Cfb_StatusInfo records, which carry only statusName. It
 * offers add, update, delete and get by id, and full, paged and sorted lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfb_StatusInfo
    /// </summary>	
	public interface ICfb_StatusInfoService
	{
	    #region  成员方法

        Cfb_StatusInfo AddCfb_StatusInfo(Cfb_StatusInfo cfb_StatusInfo);

        /// <summary>
        /// Only the name is passed. The record's id is not chosen through this overload.
        /// </summary>
        Cfb_StatusInfo AddCfb_StatusInfo(string statusName);

        int UpdateCfb_StatusInfo(Cfb_StatusInfo cfb_StatusInfo);

        int UpdateCfb_StatusInfo(int id, string statusName);

        int DeleteCfb_StatusInfoById(int id);

        Cfb_StatusInfo GetCfb_StatusInfoById(int id);

        IList<Cfb_StatusInfo> GetCfb_StatusInfos();

        IList<Cfb_StatusInfo> GetCfb_StatusInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Cfb_StatusInfo> GetCfb_StatusInfoBySorted(Cfb_StatusInfoFields cfb_StatusInfoFields);

        IList<Cfb_StatusInfo> GetCfb_StatusInfoBySortedAndOrder(Cfb_StatusInfoFields cfb_StatusInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
