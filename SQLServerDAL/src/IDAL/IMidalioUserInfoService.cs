/*
 * Declares the data-access contract for MidalioUserInfo records, which store branch and contact
 * details, a registTime, a click value, two flags, and province, city and mo_Admin keys. Records
 * are added and updated from an object or from fields, deleted by id or by any of those keys, and
 * read by id, by a key, in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：MidalioUserInfo
    /// </summary>	
	public interface IMidalioUserInfoService
	{
	    #region  成员方法

        MidalioUserInfo AddMidalioUserInfo(MidalioUserInfo midalioUserInfo);

        /// <summary>
        /// There are fifteen positional parameters, including six strings in a row from address to
        /// introduce and two separate bools. Only their order tells many of them apart, so mixed-up
        /// arguments can still compile.
        /// </summary>
        MidalioUserInfo AddMidalioUserInfo(string branchName, int province, int city, string address, string fax, string linkTel, string linkMobile, string url, string introduce, int mo_Admin, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser);

        int UpdateMidalioUserInfo(MidalioUserInfo midalioUserInfo);

        int UpdateMidalioUserInfo(int id, string branchName, int province, int city, string address, string fax, string linkTel, string linkMobile, string url, string introduce, int mo_Admin, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser);

        int DeleteMidalioUserInfoById(int id);

        int DeleteMidalioUserInfoByProvinceInfo(int province);

        int DeleteMidalioUserInfoByCityInfo(int city);

        int DeleteMidalioUserInfoByMo_AdminInfo(int mo_Admin);

        MidalioUserInfo GetMidalioUserInfoById(int id);

        IList<MidalioUserInfo> GetMidalioUserInfoByProvinceInfo(int province);

        IList<MidalioUserInfo> GetMidalioUserInfoByCityInfo(int city);

        IList<MidalioUserInfo> GetMidalioUserInfoByMo_AdminInfo(int mo_Admin);

        IList<MidalioUserInfo> GetMidalioUserInfos();

        IList<MidalioUserInfo> GetMidalioUserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<MidalioUserInfo> GetMidalioUserInfoBySorted(MidalioUserInfoFields midalioUserInfoFields);

        IList<MidalioUserInfo> GetMidalioUserInfoBySortedAndOrder(MidalioUserInfoFields midalioUserInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
