/*
 * Declares the data-access contract for Talvanex_TradeInfo records. Writes take a model or the
 * fields branchName, province, city, linkMen, linkTel, product and remark. Deletes and list reads
 * filter by id, province or city, alongside full, paged and sorted lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_TradeInfo
    /// </summary>	
	public interface ITalvanex_TradeInfoService
	{
	    #region  成员方法

        Talvanex_TradeInfo AddTalvanex_TradeInfo(Talvanex_TradeInfo talvanex_TradeInfo);

        /// <summary>
        /// Field-based overload with no id; returns the model type.
        /// </summary>
        Talvanex_TradeInfo AddTalvanex_TradeInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int UpdateTalvanex_TradeInfo(Talvanex_TradeInfo talvanex_TradeInfo);

        int UpdateTalvanex_TradeInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark);

        int DeleteTalvanex_TradeInfoById(int id);

        int DeleteTalvanex_TradeInfoByProvinceInfo(int province);

        int DeleteTalvanex_TradeInfoByCityInfo(int city);

        Talvanex_TradeInfo GetTalvanex_TradeInfoById(int id);

        IList<Talvanex_TradeInfo> GetTalvanex_TradeInfoByProvinceInfo(int province);

        IList<Talvanex_TradeInfo> GetTalvanex_TradeInfoByCityInfo(int city);

        IList<Talvanex_TradeInfo> GetTalvanex_TradeInfos();

        /// <summary>
        /// Paged read with the count reported through the out parameter.
        /// </summary>
        IList<Talvanex_TradeInfo> GetTalvanex_TradeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Talvanex_TradeInfo> GetTalvanex_TradeInfoBySorted(Talvanex_TradeInfoFields talvanex_TradeInfoFields);

        IList<Talvanex_TradeInfo> GetTalvanex_TradeInfoBySortedAndOrder(Talvanex_TradeInfoFields talvanex_TradeInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
