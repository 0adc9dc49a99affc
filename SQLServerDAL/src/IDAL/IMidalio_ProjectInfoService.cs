/*
 * Declares data access for Midalio_ProjectInfo records with a project name, an introduction and a
 * finish time. Records can be added or updated as objects or as fields, deleted and fetched by id,
 * and listed whole, by page, or sorted on a Midalio_ProjectInfoFields value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Midalio_ProjectInfo
    /// </summary>	
	public interface IMidalio_ProjectInfoService
	{
	    #region  成员方法

        Midalio_ProjectInfo AddMidalio_ProjectInfo(Midalio_ProjectInfo midalio_ProjectInfo);

        /// <summary>
        /// finishTime is a string, not a DateTime, so any date format rules are left to the
        /// implementing class and its callers.
        /// </summary>
        Midalio_ProjectInfo AddMidalio_ProjectInfo(string projectName, string projectIntro, string finishTime);

        int UpdateMidalio_ProjectInfo(Midalio_ProjectInfo midalio_ProjectInfo);

        int UpdateMidalio_ProjectInfo(int id, string projectName, string projectIntro, string finishTime);

        int DeleteMidalio_ProjectInfoById(int id);

        Midalio_ProjectInfo GetMidalio_ProjectInfoById(int id);

        IList<Midalio_ProjectInfo> GetMidalio_ProjectInfos();

        IList<Midalio_ProjectInfo> GetMidalio_ProjectInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Midalio_ProjectInfo> GetMidalio_ProjectInfoBySorted(Midalio_ProjectInfoFields midalio_ProjectInfoFields);

        IList<Midalio_ProjectInfo> GetMidalio_ProjectInfoBySortedAndOrder(Midalio_ProjectInfoFields midalio_ProjectInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
