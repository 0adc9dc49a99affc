/*
 * Declares the data-access contract for School_NewsInfo rows holding a title, content, applyTime
 * and school key. Writes come as whole objects or field values, and reads and deletes go by id or
 * school. Listings come whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：School_NewsInfo
    /// </summary>	
	public interface ISchool_NewsInfoService
	{
	    #region  成员方法

        School_NewsInfo AddSchool_NewsInfo(School_NewsInfo school_NewsInfo);

        /// <summary>
        /// The school key comes last, after applyTime, and the update overload keeps that order
        /// after id.
        /// </summary>
        School_NewsInfo AddSchool_NewsInfo(string title, string content, DateTime applyTime, int school);

        int UpdateSchool_NewsInfo(School_NewsInfo school_NewsInfo);

        int UpdateSchool_NewsInfo(int id, string title, string content, DateTime applyTime, int school);

        int DeleteSchool_NewsInfoById(int id);

        int DeleteSchool_NewsInfoBySchoolBranchInfo(int school);

        School_NewsInfo GetSchool_NewsInfoById(int id);

        IList<School_NewsInfo> GetSchool_NewsInfoBySchoolBranchInfo(int school);

        IList<School_NewsInfo> GetSchool_NewsInfos();

        IList<School_NewsInfo> GetSchool_NewsInfoByPages(int pageIndex, int pageSize, out int count);

        IList<School_NewsInfo> GetSchool_NewsInfoBySorted(School_NewsInfoFields school_NewsInfoFields);

        IList<School_NewsInfo> GetSchool_NewsInfoBySortedAndOrder(School_NewsInfoFields school_NewsInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
