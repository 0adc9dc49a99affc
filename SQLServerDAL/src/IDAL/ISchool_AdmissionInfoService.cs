/*
 * Declares the data-access contract for School_AdmissionInfo rows: six text fields plus a school
 * key. Rows are added or updated as objects or field values, and deleted or read by id or by
 * school. They are listed whole, in pages, or sorted by a School_AdmissionInfoFields value with an
 * optional SortOrderEnum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：School_AdmissionInfo
    /// </summary>	
	public interface ISchool_AdmissionInfoService
	{
	    #region  成员方法

        School_AdmissionInfo AddSchool_AdmissionInfo(School_AdmissionInfo school_AdmissionInfo);

        /// <summary>
        /// admissionTime is passed as a string, not a DateTime, unlike the time fields of the
        /// notice and news interfaces.
        /// </summary>
        School_AdmissionInfo AddSchool_AdmissionInfo(string admissionObject, string admissionNeed, string admissionTime, string moneyStandard, string hotLine, string admiisionTenet, int school);

        int UpdateSchool_AdmissionInfo(School_AdmissionInfo school_AdmissionInfo);

        int UpdateSchool_AdmissionInfo(int id, string admissionObject, string admissionNeed, string admissionTime, string moneyStandard, string hotLine, string admiisionTenet, int school);

        int DeleteSchool_AdmissionInfoById(int id);

        int DeleteSchool_AdmissionInfoBySchoolBranchInfo(int school);

        School_AdmissionInfo GetSchool_AdmissionInfoById(int id);

        IList<School_AdmissionInfo> GetSchool_AdmissionInfoBySchoolBranchInfo(int school);

        IList<School_AdmissionInfo> GetSchool_AdmissionInfos();

        IList<School_AdmissionInfo> GetSchool_AdmissionInfoByPages(int pageIndex, int pageSize, out int count);

        IList<School_AdmissionInfo> GetSchool_AdmissionInfoBySorted(School_AdmissionInfoFields school_AdmissionInfoFields);

        IList<School_AdmissionInfo> GetSchool_AdmissionInfoBySortedAndOrder(School_AdmissionInfoFields school_AdmissionInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
