/*
 * Declares the data-access contract for Talvanex_TelevisionInfo records. Writes take a model or
 * the fields branchName, province, city, linkMen, linkTel, product and remark. Deletes and list
 * reads filter by id, province or city, and the contract also declares full, paged and sorted
 * lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_TelevisionInfo
    /// </summary>	
	public interface ITalvanex_TelevisionInfoService
	{
	    #region  成员方法

        Talvanex_TelevisionInfo AddTalvanex_TelevisionInfo(Talvanex_TelevisionInfo talvanex_TelevisionInfo);

        /// <summary>
        /// Unlike the other field-based Add overloads in these contracts, this one takes an id as
        /// its first argument. Its parameter list is the same as the Update overload's.
        /// </summary>
        Talvanex_TelevisionInfo AddTalvanex_TelevisionInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int UpdateTalvanex_TelevisionInfo(Talvanex_TelevisionInfo talvanex_TelevisionInfo);

        /// <summary>
        /// Returns an int, unlike the Add overload with the same parameter list, which returns the
        /// model type.
        /// </summary>
        int UpdateTalvanex_TelevisionInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int DeleteTalvanex_TelevisionInfoById(int id);

        int DeleteTalvanex_TelevisionInfoByProvinceInfo(int province);

        int DeleteTalvanex_TelevisionInfoByCityInfo(int city);

        Talvanex_TelevisionInfo GetTalvanex_TelevisionInfoById(int id);

        IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoByProvinceInfo(int province);

        IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoByCityInfo(int city);

        IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfos();

        /// <summary>
        /// Paged read; the out count is set with the list.
        /// </summary>
        IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoBySorted(Talvanex_TelevisionInfoFields talvanex_TelevisionInfoFields);

        IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoBySortedAndOrder(Talvanex_TelevisionInfoFields talvanex_TelevisionInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
