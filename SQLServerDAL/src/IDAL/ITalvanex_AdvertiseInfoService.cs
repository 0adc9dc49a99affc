/*
 * Declares the data-access contract for Talvanex_AdvertiseInfo records: adding, updating, deleting
 * and reading them, including paged and sorted reads. Each write comes in two overloads, one
 * taking a model object and one taking the record's fields as separate arguments. Deletes and list
 * reads can key on id, province, city or ctid. Reads return either a single model or an IList of
 * models.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_AdvertiseInfo
    /// </summary>	
	public interface ITalvanex_AdvertiseInfoService
	{
	    #region  成员方法

        Model.Talvanex_AdvertiseInfo AddTalvanex_AdvertiseInfo(Model.Talvanex_AdvertiseInfo talvanex_AdvertiseInfo);

        /// <summary>
        /// Takes the same fields as the object overload but no id, and returns a
        /// Talvanex_AdvertiseInfo model rather than an int.
        /// </summary>
        Model.Talvanex_AdvertiseInfo AddTalvanex_AdvertiseInfo(string branchName, int province, int city, string linkMen, string linkTel, string price, string location, string logo, string introduce, int ctid);

        int UpdateTalvanex_AdvertiseInfo(Model.Talvanex_AdvertiseInfo talvanex_AdvertiseInfo);

        /// <summary>
        /// Same field list as the field-based Add overload with the id placed first, returning int
        /// like the object overload.
        /// </summary>
        int UpdateTalvanex_AdvertiseInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string price, string location, string logo, string introduce, int ctid);

        int DeleteTalvanex_AdvertiseInfoById(int id);

        int DeleteTalvanex_AdvertiseInfoByProvinceInfo(int province);

        int DeleteTalvanex_AdvertiseInfoByCityInfo(int city);

        int DeleteTalvanex_AdvertiseInfoByTalvanex_TypeInfo(int ctid);

        Model.Talvanex_AdvertiseInfo GetTalvanex_AdvertiseInfoById(int id);

        IList<Model.Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoByProvinceInfo(int province);

        IList<Model.Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoByCityInfo(int city);

        IList<Model.Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoByTalvanex_TypeInfo(int ctid);

        IList<Model.Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfos();

        /// <summary>
        /// Returns one page of records selected by pageIndex and pageSize, and hands a count back
        /// through the out parameter.
        /// </summary>
        IList<Model.Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoBySorted(Model.Talvanex_AdvertiseInfoFields talvanex_AdvertiseInfoFields);

        /// <summary>
        /// Adds a SortOrderEnum to the field choice taken by GetTalvanex_AdvertiseInfoBySorted.
        /// </summary>
        IList<Model.Talvanex_AdvertiseInfo> GetTalvanex_AdvertiseInfoBySortedAndOrder(Model.Talvanex_AdvertiseInfoFields talvanex_AdvertiseInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
