/*
 * Declares the data-access contract for Talvanex_MediaInfo records. Writes accept either a model
 * or the fields branchName, province, city, linkMen, linkTel, product and remark. Deletes and list
 * reads filter by id, province or city. Paged and sorted reads round out the contract.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_MediaInfo
    /// </summary>	
	public interface ITalvanex_MediaInfoService
	{
	    #region  成员方法

        Model.Talvanex_MediaInfo AddTalvanex_MediaInfo(Model.Talvanex_MediaInfo talvanex_MediaInfo);

        /// <summary>
        /// Field-based overload returning the model type, with no id argument.
        /// </summary>
        Model.Talvanex_MediaInfo AddTalvanex_MediaInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int UpdateTalvanex_MediaInfo(Model.Talvanex_MediaInfo talvanex_MediaInfo);

        int UpdateTalvanex_MediaInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int DeleteTalvanex_MediaInfoById(int id);

        int DeleteTalvanex_MediaInfoByProvinceInfo(int province);

        /// <summary>
        /// Deletes by city and returns an int.
        /// </summary>
        int DeleteTalvanex_MediaInfoByCityInfo(int city);

        Model.Talvanex_MediaInfo GetTalvanex_MediaInfoById(int id);

        IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoByProvinceInfo(int province);

        IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoByCityInfo(int city);

        IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfos();

        /// <summary>
        /// Paged read; the out count is set along with the page's list.
        /// </summary>
        IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoBySorted(Model.Talvanex_MediaInfoFields talvanex_MediaInfoFields);

        /// <summary>
        /// Sorted read with an explicit SortOrderEnum direction.
        /// </summary>
        IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoBySortedAndOrder(Model.Talvanex_MediaInfoFields talvanex_MediaInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
