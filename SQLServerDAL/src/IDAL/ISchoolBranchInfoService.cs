/*
 * Declares the data-access contract for SchoolBranchInfo rows, the widest shown here at twenty
 * field values. These include province, city and moAdmin keys, contact details, isFaithUser and
 * isDiamondUser flags, and a registTime. Besides the add, update, delete and read members shared
 * with the other interfaces, it adds searches that pair a schoolName with a province or a city. It
 * also has per-city and per-province lookups named Top10.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：SchoolBranchInfo
    /// </summary>	
	public interface ISchoolBranchInfoService
	{
	    #region  成员方法

        SchoolBranchInfo AddSchoolBranchInfo(SchoolBranchInfo schoolBranchInfo);

        /// <summary>
        /// Field-wise add taking all twenty column values in a fixed order. The update overload
        /// repeats that order after an id, so a new column means changing both signatures and every
        /// implementation.
        /// </summary>
        SchoolBranchInfo AddSchoolBranchInfo(int province, int city, string schoolName, string address, string linkMen, string linkTel, string linkMobile, int postNum, string url, string emai, string fax, string intro, string speciality, int click, string logo, DateTime registTime, bool isFaithUser, bool isDiamondUser, int userMoney, int moAdmin);

        int UpdateSchoolBranchInfo(SchoolBranchInfo schoolBranchInfo);

        int UpdateSchoolBranchInfo(int id, int province, int city, string schoolName, string address, string linkMen, string linkTel, string linkMobile, int postNum, string url, string emai, string fax, string intro, string speciality, int click, string logo, DateTime registTime, bool isFaithUser, bool isDiamondUser, int userMoney, int moAdmin);

        int DeleteSchoolBranchInfoById(int id);

        int DeleteSchoolBranchInfoByProvinceInfo(int province);

        int DeleteSchoolBranchInfoByCityInfo(int city);

        int DeleteSchoolBranchInfoByMo_AdminInfo(int moAdmin);

        SchoolBranchInfo GetSchoolBranchInfoById(int id);

        IList<SchoolBranchInfo> GetSchoolBranchInfoByProvinceInfo(int province);

        IList<SchoolBranchInfo> GetSchoolBranchInfoByCityInfo(int city);

        IList<SchoolBranchInfo> GetSchoolBranchInfoByMo_AdminInfo(int moAdmin);

        IList<SchoolBranchInfo> GetSchoolBranchInfos();

        IList<SchoolBranchInfo> GetSchoolBranchInfoByPages(int pageIndex, int pageSize, out int count);

        IList<SchoolBranchInfo> GetSchoolBranchInfoBySorted(Model.SchoolBranchInfoFields schoolBranchInfoFields);

        IList<SchoolBranchInfo> GetSchoolBranchInfoBySortedAndOrder(Model.SchoolBranchInfoFields schoolBranchInfoFields, Model.SortOrderEnum sortOrderEnum);

        /// <summary>
        /// Filters on two values at once, a schoolName string and a province key, unlike the
        /// single-key reads above.
        /// </summary>
        IList<SchoolBranchInfo> GetSchoolBranchInfoBySchoolNameAndProvince(string schoolName, int province);

        IList<SchoolBranchInfo> GetSchoolBranchInfoBySchoolNameAndCity(string schoolName, int city);

        IList<SchoolBranchInfo> GetSchoolBranchInfoTop10ByCityInfo(int city);

        IList<SchoolBranchInfo> GetSchoolBranchInfoTop10ByProvinceInfo(int province);

		#endregion  成员方法
	}
}
