/*
 * Declares the data-access contract for Talvanex_NewSpaperInfo records. Writes take a model or the
 * fields branchName, province, city, linkMen, linkTel, product and remark. Deletes and list reads
 * filter by id, province or city, and the contract also provides full, paged and sorted lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_NewSpaperInfo
    /// </summary>	
	public interface ITalvanex_NewSpaperInfoService
	{
	    #region  成员方法

        Talvanex_NewSpaperInfo AddTalvanex_NewSpaperInfo(Talvanex_NewSpaperInfo talvanex_NewSpaperInfo);

        /// <summary>
        /// Field-based overload with no id; returns the model type.
        /// </summary>
        Talvanex_NewSpaperInfo AddTalvanex_NewSpaperInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int UpdateTalvanex_NewSpaperInfo(Talvanex_NewSpaperInfo talvanex_NewSpaperInfo);

        int UpdateTalvanex_NewSpaperInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int DeleteTalvanex_NewSpaperInfoById(int id);

        /// <summary>
        /// Deletes by province and returns an int.
        /// </summary>
        int DeleteTalvanex_NewSpaperInfoByProvinceInfo(int province);

        int DeleteTalvanex_NewSpaperInfoByCityInfo(int city);

        Talvanex_NewSpaperInfo GetTalvanex_NewSpaperInfoById(int id);

        IList<Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoByProvinceInfo(int province);

        IList<Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoByCityInfo(int city);

        IList<Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfos();

        /// <summary>
        /// Paged read; the out count accompanies the returned list.
        /// </summary>
        IList<Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoBySorted(Talvanex_NewSpaperInfoFields talvanex_NewSpaperInfoFields);

        /// <summary>
        /// Takes a column selector and a SortOrderEnum direction.
        /// </summary>
        IList<Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoBySortedAndOrder(Talvanex_NewSpaperInfoFields talvanex_NewSpaperInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
