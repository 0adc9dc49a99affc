/*
 * Declares the data-access contract for School_ClassSetInfo rows, holding className,
 * lengthOfSchooling, jobWay, admissionPlain and remark strings plus a school int key. The school
 * key drives both a bulk delete and a filtered read. Every other operation works by id or over the
 * whole set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：School_ClassSetInfo
    /// </summary>	
	public interface ISchool_ClassSetInfoService
	{
	    #region  成员方法

        School_ClassSetInfo AddSchool_ClassSetInfo(School_ClassSetInfo school_ClassSetInfo);

        /// <summary>
        /// school sits between admissionPlain and remark in this parameter list, so positional
        /// callers must keep that order. The update overload uses the same order after id.
        /// </summary>
        School_ClassSetInfo AddSchool_ClassSetInfo(string className, string lengthOfSchooling, string jobWay, string admissionPlain, int school, string remark);

        int UpdateSchool_ClassSetInfo(School_ClassSetInfo school_ClassSetInfo);

        int UpdateSchool_ClassSetInfo(int id, string className, string lengthOfSchooling, string jobWay, string admissionPlain, int school, string remark);

        int DeleteSchool_ClassSetInfoById(int id);

        int DeleteSchool_ClassSetInfoBySchoolBranchInfo(int school);

        School_ClassSetInfo GetSchool_ClassSetInfoById(int id);

        IList<School_ClassSetInfo> GetSchool_ClassSetInfoBySchoolBranchInfo(int school);

        IList<School_ClassSetInfo> GetSchool_ClassSetInfos();

        IList<School_ClassSetInfo> GetSchool_ClassSetInfoByPages(int pageIndex, int pageSize, out int count);

        IList<School_ClassSetInfo> GetSchool_ClassSetInfoBySorted(School_ClassSetInfoFields school_ClassSetInfoFields);

        IList<School_ClassSetInfo> GetSchool_ClassSetInfoBySortedAndOrder(School_ClassSetInfoFields school_ClassSetInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
