/*
 * Declares the data-access operations for Sys_DorlarelNoticeInfo records. Deletes and list reads
 * are keyed by id or by the int sys_Admin key, which the method names tie to Sys_AdminInfo.
 * Besides the shared paged and sorted reads, the interface has one extra read, Top7ByApplyTime,
 * which takes no arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sys_DorlarelNoticeInfo
    /// </summary>	
	public interface ISys_DorlarelNoticeInfoService
	{
	    #region  成员方法

        Model.Sys_DorlarelNoticeInfo AddSys_DorlarelNoticeInfo(Model.Sys_DorlarelNoticeInfo sys_DorlarelNoticeInfo);

        /// <summary>
        /// applyTime and sys_Admin are supplied by the caller. There is no id parameter.
        /// </summary>
        Model.Sys_DorlarelNoticeInfo AddSys_DorlarelNoticeInfo(string title, string content, DateTime applyTime, int sys_Admin);

        int UpdateSys_DorlarelNoticeInfo(Model.Sys_DorlarelNoticeInfo sys_DorlarelNoticeInfo);

        int UpdateSys_DorlarelNoticeInfo(int id, string title, string content, DateTime applyTime, int sys_Admin);

        int DeleteSys_DorlarelNoticeInfoById(int id);

        /// <summary>
        /// Filters on sys_Admin, so one call can affect several records.
        /// </summary>
        int DeleteSys_DorlarelNoticeInfoBySys_AdminInfo(int sys_Admin);

        Model.Sys_DorlarelNoticeInfo GetSys_DorlarelNoticeInfoById(int id);

        IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoBySys_AdminInfo(int sys_Admin);

        IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfos();

        /// <summary>
        /// count is an out parameter that every implementation must assign before a normal return.
        /// </summary>
        IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoBySorted(Model.Sys_DorlarelNoticeInfoFields sys_DorlarelNoticeInfoFields);

        IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoBySortedAndOrder(Model.Sys_DorlarelNoticeInfoFields sys_DorlarelNoticeInfoFields, Model.SortOrderEnum sortOrderEnum);

        /// <summary>
        /// Takes no filter or size argument, so any limit or ordering it applies sits inside the
        /// implementation.
        /// </summary>
        IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoTop7ByApplyTime();

		#endregion  成员方法
	}
}
