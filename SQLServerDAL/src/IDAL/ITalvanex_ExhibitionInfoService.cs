/*
 * Declares the data-access contract for Talvanex_ExhibitionInfo records: add, update, delete,
 * single and list reads, paging and sorting. Writes accept either a model object or the fields
 * branchName, province, city, linkMen, linkTel, product and remark. Deletes and list reads can
 * filter by id, province or city. Unlike some sibling contracts, there is no lookup by a type key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_ExhibitionInfo
    /// </summary>	
	public interface ITalvanex_ExhibitionInfoService
	{
	    #region  成员方法

        Model.Talvanex_ExhibitionInfo AddTalvanex_ExhibitionInfo(Model.Talvanex_ExhibitionInfo talvanex_ExhibitionInfo);

        /// <summary>
        /// The seven fields match the Update overload's list without its leading id.
        /// </summary>
        Model.Talvanex_ExhibitionInfo AddTalvanex_ExhibitionInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int UpdateTalvanex_ExhibitionInfo(Model.Talvanex_ExhibitionInfo talvanex_ExhibitionInfo);

        int UpdateTalvanex_ExhibitionInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int DeleteTalvanex_ExhibitionInfoById(int id);

        /// <summary>
        /// Returns an int, as do the other deletes, and filters on the province key rather than the
        /// id.
        /// </summary>
        int DeleteTalvanex_ExhibitionInfoByProvinceInfo(int province);

        int DeleteTalvanex_ExhibitionInfoByCityInfo(int city);

        Model.Talvanex_ExhibitionInfo GetTalvanex_ExhibitionInfoById(int id);

        IList<Model.Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoByProvinceInfo(int province);

        IList<Model.Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoByCityInfo(int city);

        IList<Model.Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfos();

        /// <summary>
        /// Paged read; count comes back through the out parameter alongside the page's list.
        /// </summary>
        IList<Model.Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoBySorted(Model.Talvanex_ExhibitionInfoFields talvanex_ExhibitionInfoFields);

        /// <summary>
        /// Combines the field selector with a SortOrderEnum direction.
        /// </summary>
        IList<Model.Talvanex_ExhibitionInfo> GetTalvanex_ExhibitionInfoBySortedAndOrder(Model.Talvanex_ExhibitionInfoFields talvanex_ExhibitionInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
