/*
 * Declares the data-access contract for Talvanex_LeaseInfo records: add, update, delete, single
 * and list reads, paging and sorting. Writes take a model or the fields branchName, province,
 * city, linkMen, linkTel, email and publicize. Deletes and list reads filter by id, province, city
 * or publicize. The method names tie publicize to Talvanex_PublicizeInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_LeaseInfo
    /// </summary>	
	public interface ITalvanex_LeaseInfoService
	{
	    #region  成员方法

        Model.Talvanex_LeaseInfo AddTalvanex_LeaseInfo(Model.Talvanex_LeaseInfo talvanex_LeaseInfo);

        /// <summary>
        /// Field-based overload with email and an integer publicize key; it returns the model type.
        /// </summary>
        Model.Talvanex_LeaseInfo AddTalvanex_LeaseInfo(string branchName, int province, int city, string linkMen, string linkTel, string email, int publicize);

        int UpdateTalvanex_LeaseInfo(Model.Talvanex_LeaseInfo talvanex_LeaseInfo);

        int UpdateTalvanex_LeaseInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string email, int publicize);

        int DeleteTalvanex_LeaseInfoById(int id);

        int DeleteTalvanex_LeaseInfoByProvinceInfo(int province);

        int DeleteTalvanex_LeaseInfoByCityInfo(int city);

        /// <summary>
        /// Deletes by the publicize integer and returns an int.
        /// </summary>
        int DeleteTalvanex_LeaseInfoByTalvanex_PublicizeInfo(int publicize);

        Model.Talvanex_LeaseInfo GetTalvanex_LeaseInfoById(int id);

        IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoByProvinceInfo(int province);

        IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoByCityInfo(int city);

        IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoByTalvanex_PublicizeInfo(int publicize);

        IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfos();

        /// <summary>
        /// Reads one page by pageIndex and pageSize and reports a count through the out parameter.
        /// </summary>
        IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoBySorted(Model.Talvanex_LeaseInfoFields talvanex_LeaseInfoFields);

        /// <summary>
        /// Pairs a Talvanex_LeaseInfoFields column choice with a SortOrderEnum direction.
        /// </summary>
        IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoBySortedAndOrder(Model.Talvanex_LeaseInfoFields talvanex_LeaseInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
