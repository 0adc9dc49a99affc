/*
 * Declares the data-access contract for SchoolNoticeInfo rows, which hold only content and an
 * applyTime with no foreign keys. Deletes and single reads therefore go by id alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：SchoolNoticeInfo
    /// </summary>	
	public interface ISchoolNoticeInfoService
	{
	    #region  成员方法

        SchoolNoticeInfo AddSchoolNoticeInfo(SchoolNoticeInfo schoolNoticeInfo);

        SchoolNoticeInfo AddSchoolNoticeInfo(string content, DateTime applyTime);

        int UpdateSchoolNoticeInfo(SchoolNoticeInfo schoolNoticeInfo);

        int UpdateSchoolNoticeInfo(int id, string content, DateTime applyTime);

        int DeleteSchoolNoticeInfoById(int id);

        SchoolNoticeInfo GetSchoolNoticeInfoById(int id);

        IList<SchoolNoticeInfo> GetSchoolNoticeInfos();

        /// <summary>
        /// Being an out parameter, count has to be assigned by each implementation before it
        /// returns the page list.
        /// </summary>
        IList<SchoolNoticeInfo> GetSchoolNoticeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<SchoolNoticeInfo> GetSchoolNoticeInfoBySorted(SchoolNoticeInfoFields schoolNoticeInfoFields);

        IList<SchoolNoticeInfo> GetSchoolNoticeInfoBySortedAndOrder(SchoolNoticeInfoFields schoolNoticeInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
