/*
 * Declares the data-access operations for Dorlarel_EmployCourseInfo records, which hold four
 * strings: dorlarelName, companyName, workTime and job. The interface has no delete or list method
 * keyed by another value, so records are reached only by id, as a full list, by page, or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_EmployCourseInfo
    /// </summary>	
	public interface IDorlarel_EmployCourseInfoService
	{
	    #region  成员方法

        Dorlarel_EmployCourseInfo AddDorlarel_EmployCourseInfo(Model.Dorlarel_EmployCourseInfo dorlarel_EmployCourseInfo);

        /// <summary>
        /// All four arguments are strings, so any reordering compiles unnoticed. dorlarelName is a
        /// string here, not an int dorlarel key.
        /// </summary>
        Dorlarel_EmployCourseInfo AddDorlarel_EmployCourseInfo(string dorlarelName, string companyName, string workTime, string job);

        int UpdateDorlarel_EmployCourseInfo(Model.Dorlarel_EmployCourseInfo dorlarel_EmployCourseInfo);

        int UpdateDorlarel_EmployCourseInfo(int id, string dorlarelName, string companyName, string workTime, string job);

        int DeleteDorlarel_EmployCourseInfoById(int id);

        Model.Dorlarel_EmployCourseInfo GetDorlarel_EmployCourseInfoById(int id);

        IList<Model.Dorlarel_EmployCourseInfo> GetDorlarel_EmployCourseInfos();

        /// <summary>
        /// count is an out parameter and must be assigned on every normal return.
        /// </summary>
        IList<Model.Dorlarel_EmployCourseInfo> GetDorlarel_EmployCourseInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Dorlarel_EmployCourseInfo> GetDorlarel_EmployCourseInfoBySorted(Model.Dorlarel_EmployCourseInfoFields dorlarel_EmployCourseInfoFields);

        IList<Model.Dorlarel_EmployCourseInfo> GetDorlarel_EmployCourseInfoBySortedAndOrder(Model.Dorlarel_EmployCourseInfoFields dorlarel_EmployCourseInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
