/*
 * Declares the data-access contract for Talvanex_WebSiteInfo records. Writes take a model or the
 * fields branchName, province, city, linkMen, linkTel, product and remark. Deletes and list reads
 * filter by id, province or city, and the contract also covers full, paged and sorted lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_WebSiteInfo
    /// </summary>	
	public interface ITalvanex_WebSiteInfoService
	{
	    #region  成员方法

        Talvanex_WebSiteInfo AddTalvanex_WebSiteInfo(Talvanex_WebSiteInfo talvanex_WebSiteInfo);

        /// <summary>
        /// Field-based overload with no id; returns the model type.
        /// </summary>
        Talvanex_WebSiteInfo AddTalvanex_WebSiteInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int UpdateTalvanex_WebSiteInfo(Talvanex_WebSiteInfo talvanex_WebSiteInfo);

        int UpdateTalvanex_WebSiteInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int DeleteTalvanex_WebSiteInfoById(int id);

        int DeleteTalvanex_WebSiteInfoByProvinceInfo(int province);

        /// <summary>
        /// Deletes by city and returns an int.
        /// </summary>
        int DeleteTalvanex_WebSiteInfoByCityInfo(int city);

        Talvanex_WebSiteInfo GetTalvanex_WebSiteInfoById(int id);

        IList<Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoByProvinceInfo(int province);

        IList<Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoByCityInfo(int city);

        IList<Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfos();

        /// <summary>
        /// Paged read; the out count is set with the returned list.
        /// </summary>
        IList<Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoBySorted(Talvanex_WebSiteInfoFields talvanex_WebSiteInfoFields);

        IList<Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoBySortedAndOrder(Talvanex_WebSiteInfoFields talvanex_WebSiteInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
