/*
 * Declares the data-access operations for TalvanexUserInfo records. Deletes and list reads are
 * keyed by id or by three int keys: province, city and moAdmin. The method names tie moAdmin to
 * Mo_AdminInfo. Adds and updates take either a model object or fifteen separate fields. Besides
 * the shared paged and sorted reads, the interface has Top12 and Top10 reads for province and for
 * city, each taking one int key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：TalvanexUserInfo
    /// </summary>	
	public interface ITalvanexUserInfoService
	{
	    #region  成员方法

        TalvanexUserInfo AddTalvanexUserInfo(TalvanexUserInfo talvanexUserInfo);

        /// <summary>
        /// province and city are int keys, while postNum and click are plain ints. isFaithUser and
        /// isAuditing are bools that the caller sets.
        /// </summary>
        TalvanexUserInfo AddTalvanexUserInfo(string branchName, int province, int city, string adress, string linkMan, string linkTel, string linkMobile, string fax, int postNum, string introduct, string logo, int click, bool isFaithUser, bool isAuditing, int moAdmin);

        int UpdateTalvanexUserInfo(TalvanexUserInfo talvanexUserInfo);

        /// <summary>
        /// Takes id first and then the fifteen Add fields in the same order. Several neighbouring
        /// ints, such as province and city, would still compile if they were swapped.
        /// </summary>
        int UpdateTalvanexUserInfo(int id, string branchName, int province, int city, string adress, string linkMan, string linkTel, string linkMobile, string fax, int postNum, string introduct, string logo, int click, bool isFaithUser, bool isAuditing, int moAdmin);

        int DeleteTalvanexUserInfoById(int id);

        int DeleteTalvanexUserInfoByProvinceInfo(int province);

        int DeleteTalvanexUserInfoByCityInfo(int city);

        /// <summary>
        /// Filters on moAdmin, so one call can affect several records.
        /// </summary>
        int DeleteTalvanexUserInfoByMo_AdminInfo(int moAdmin);

        TalvanexUserInfo GetTalvanexUserInfoById(int id);

        IList<TalvanexUserInfo> GetTalvanexUserInfoByProvinceInfo(int province);

        IList<TalvanexUserInfo> GetTalvanexUserInfoByCityInfo(int city);

        IList<TalvanexUserInfo> GetTalvanexUserInfoByMo_AdminInfo(int moAdmin);

        IList<TalvanexUserInfo> GetTalvanexUserInfos();

        /// <summary>
        /// The out count must be assigned before each normal return.
        /// </summary>
        IList<TalvanexUserInfo> GetTalvanexUserInfoByPages(int pageIndex, int pageSize, out int count);

        IList<TalvanexUserInfo> GetTalvanexUserInfoBySorted(TalvanexUserInfoFields talvanexUserInfoFields);

        IList<TalvanexUserInfo> GetTalvanexUserInfoBySortedAndOrder(TalvanexUserInfoFields talvanexUserInfoFields, SortOrderEnum sortOrderEnum);

        /// <summary>
        /// Has the same parameter as GetTalvanexUserInfoByProvinceInfo. Any size limit or ordering
        /// is decided inside the implementation.
        /// </summary>
        IList<TalvanexUserInfo> GetTalvanexUserInfoTop12ByProvinceInfo(int province);

        IList<TalvanexUserInfo> GetTalvanexUserInfoTop12ByCityInfo(int city);

        IList<TalvanexUserInfo> GetTalvanexUserInfoTop10ByProvinceInfo(int province);

        /// <summary>
        /// Mirrors GetTalvanexUserInfoTop12ByCityInfo with the same single city argument. How the
        /// two differ is set by the implementation.
        /// </summary>
        IList<TalvanexUserInfo> GetTalvanexUserInfoTop10ByCityInfo(int city);

		#endregion  成员方法
	}
}
