/*
 * Declares the data-access contract for Talvanex_OutSideInfo records. Writes take a model or the
 * fields branchName, province, city, linkMen, linkTel, product and remark. Deletes and list reads
 * filter by id, province or city. The list methods spell out System.Collections.Generic.IList,
 * which is the same type the other contracts reach through their using directive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_OutSideInfo
    /// </summary>	
	public interface ITalvanex_OutSideInfoService
	{
	    #region  成员方法

        Talvanex_OutSideInfo AddTalvanex_OutSideInfo(Talvanex_OutSideInfo talvanex_OutSideInfo);

        /// <summary>
        /// Field-based overload with no id; it returns the model type.
        /// </summary>
        Talvanex_OutSideInfo AddTalvanex_OutSideInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int UpdateTalvanex_OutSideInfo(Talvanex_OutSideInfo talvanex_OutSideInfo);

        int UpdateTalvanex_OutSideInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int DeleteTalvanex_OutSideInfoById(int id);

        int DeleteTalvanex_OutSideInfoByProvinceInfo(int province);

        /// <summary>
        /// Deletes by city and returns an int.
        /// </summary>
        int DeleteTalvanex_OutSideInfoByCityInfo(int city);

        Talvanex_OutSideInfo GetTalvanex_OutSideInfoById(int id);

        System.Collections.Generic.IList<Talvanex_OutSideInfo> GetTalvanex_OutSideInfoByProvinceInfo(int province);

        System.Collections.Generic.IList<Talvanex_OutSideInfo> GetTalvanex_OutSideInfoByCityInfo(int city);

        System.Collections.Generic.IList<Talvanex_OutSideInfo> GetTalvanex_OutSideInfos();

        /// <summary>
        /// Paged read; a count comes back through the out parameter.
        /// </summary>
        System.Collections.Generic.IList<Talvanex_OutSideInfo> GetTalvanex_OutSideInfoByPages(int pageIndex, int pageSize, out int count);

        System.Collections.Generic.IList<Talvanex_OutSideInfo> GetTalvanex_OutSideInfoBySorted(Talvanex_OutSideInfoFields talvanex_OutSideInfoFields);

        /// <summary>
        /// Adds a SortOrderEnum direction to the field choice.
        /// </summary>
        System.Collections.Generic.IList<Talvanex_OutSideInfo> GetTalvanex_OutSideInfoBySortedAndOrder(Talvanex_OutSideInfoFields talvanex_OutSideInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
