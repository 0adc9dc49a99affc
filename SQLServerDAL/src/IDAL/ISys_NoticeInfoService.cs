/*
 * Declares the data-access operations for Sys_NoticeInfo records: add, update, delete by id, and
 * reads by id, as a list, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sys_NoticeInfo
    /// </summary>	
	public interface ISys_NoticeInfoService
	{
	    #region  成员方法

        Sys_NoticeInfo AddSys_NoticeInfo(Sys_NoticeInfo sys_NoticeInfo);

        /// <summary>
        /// Unlike most Add overloads in these interfaces, this one takes an id. sys_admin is a
        /// string here, not an int key.
        /// </summary>
        Sys_NoticeInfo AddSys_NoticeInfo(int id, string title, string content, string sys_admin, DateTime releaseTime);

        int UpdateSys_NoticeInfo(Sys_NoticeInfo sys_NoticeInfo);

        int UpdateSys_NoticeInfo(int id, string title, string content, string sys_admin, DateTime releaseTime);

        int DeleteSys_NoticeInfoById(int id);

        Sys_NoticeInfo GetSys_NoticeInfoById(int id);

        IList<Sys_NoticeInfo> GetSys_NoticeInfos();

        /// <summary>
        /// The implementation must assign the out count before it returns normally.
        /// </summary>
        IList<Sys_NoticeInfo> GetSys_NoticeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Sys_NoticeInfo> GetSys_NoticeInfoBySorted(Sys_NoticeInfoFields sys_NoticeInfoFields);

        IList<Sys_NoticeInfo> GetSys_NoticeInfoBySortedAndOrder(Sys_NoticeInfoFields sys_NoticeInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
