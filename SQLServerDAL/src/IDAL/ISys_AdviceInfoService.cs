/*
 * Declares the data-access operations for Sys_AdviceInfo records, each holding adviceContent and
 * adviceTime. The operations cover add, update, delete by id, and reads by id, as a list, by page
 * or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sys_AdviceInfo
    /// </summary>	
	public interface ISys_AdviceInfoService
	{
	    #region  成员方法

        Sys_AdviceInfo AddSys_AdviceInfo(Sys_AdviceInfo sys_AdviceInfo);

        /// <summary>
        /// adviceTime comes from the caller, and there is no id parameter.
        /// </summary>
        Sys_AdviceInfo AddSys_AdviceInfo(string adviceContent, DateTime adviceTime);

        int UpdateSys_AdviceInfo(Sys_AdviceInfo sys_AdviceInfo);

        int UpdateSys_AdviceInfo(int id, string adviceContent, DateTime adviceTime);

        int DeleteSys_AdviceInfoById(int id);

        Sys_AdviceInfo GetSys_AdviceInfoById(int id);

        IList<Sys_AdviceInfo> GetSys_AdviceInfos();

        /// <summary>
        /// The implementation must assign the out count before it returns normally.
        /// </summary>
        IList<Sys_AdviceInfo> GetSys_AdviceInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Sys_AdviceInfo> GetSys_AdviceInfoBySorted(Sys_AdviceInfoFields sys_AdviceInfoFields);

        IList<Sys_AdviceInfo> GetSys_AdviceInfoBySortedAndOrder(Sys_AdviceInfoFields sys_AdviceInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
