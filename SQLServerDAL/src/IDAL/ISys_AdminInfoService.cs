/*
 * Declares the data-access operations for Sys_AdminInfo records: add, update, delete by id, and
 * reads by id, as a whole list, by page or by sort. No other key is used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sys_AdminInfo
    /// </summary>	
	public interface ISys_AdminInfoService
	{
	    #region  成员方法

        Model.Sys_AdminInfo AddSys_AdminInfo(Model.Sys_AdminInfo sys_AdminInfo);

        /// <summary>
        /// Takes loginName and loginPass as plain strings, and this contract does not say how
        /// loginPass is stored.
        /// </summary>
        Model.Sys_AdminInfo AddSys_AdminInfo(string loginName, string loginPass);

        int UpdateSys_AdminInfo(Model.Sys_AdminInfo sys_AdminInfo);

        int UpdateSys_AdminInfo(int id, string loginName, string loginPass);

        int DeleteSys_AdminInfoById(int id);

        Model.Sys_AdminInfo GetSys_AdminInfoById(int id);

        IList<Model.Sys_AdminInfo> GetSys_AdminInfos();

        /// <summary>
        /// count is out and must be set before each normal return.
        /// </summary>
        IList<Model.Sys_AdminInfo> GetSys_AdminInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sys_AdminInfo> GetSys_AdminInfoBySorted(Sys_AdminInfoFields sys_AdminInfoFields);

        IList<Model.Sys_AdminInfo> GetSys_AdminInfoBySortedAndOrder(Sys_AdminInfoFields sys_AdminInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
