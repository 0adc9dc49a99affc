/*
 * Declares the data-access contract for MarginInfo records, which hold branch, contact and
 * personal fields and four int keys: province, city, mo_Type and transact. Each key has a matching
 * Delete and Get pair, beside the id-based members and the full, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：MarginInfo
    /// </summary>	
	public interface IMarginInfoService
	{
	    #region  成员方法

        /// <summary>
        /// Takes Model.MarginInfo but returns the unqualified MarginInfo; both name the same type
        /// through the using directive.
        /// </summary>
        MarginInfo AddMarginInfo(Model.MarginInfo marginInfo);

        /// <summary>
        /// workTime is a string rather than a DateTime, and marginSex is a bool. The twelve
        /// parameters must be passed in exactly this order.
        /// </summary>
        MarginInfo AddMarginInfo(string branchName, int province, int city, string address, string linkTel, string marginName, bool marginSex, int marginAge, string marginStudy, string workTime, int mo_Type, int transact);

        int UpdateMarginInfo(Model.MarginInfo marginInfo);

        int UpdateMarginInfo(int id, string branchName, int province, int city, string address, string linkTel, string marginName, bool marginSex, int marginAge, string marginStudy, string workTime, int mo_Type, int transact);

        int DeleteMarginInfoById(int id);

        int DeleteMarginInfoByProvinceInfo(int province);

        int DeleteMarginInfoByCityInfo(int city);

        int DeleteMarginInfoByMo_TypeInfo(int mo_Type);

        int DeleteMarginInfoByTransactInfo(int transact);

        MarginInfo GetMarginInfoById(int id);

        IList<MarginInfo> GetMarginInfoByProvinceInfo(int province);

        IList<MarginInfo> GetMarginInfoByCityInfo(int city);

        IList<MarginInfo> GetMarginInfoByMo_TypeInfo(int mo_Type);

        IList<MarginInfo> GetMarginInfoByTransactInfo(int transact);

        IList<MarginInfo> GetMarginInfos();

        IList<MarginInfo> GetMarginInfoByPages(int pageIndex, int pageSize, out int count);

        IList<MarginInfo> GetMarginInfoBySorted(MarginInfoFields marginInfoFields);

        IList<MarginInfo> GetMarginInfoBySortedAndOrder(MarginInfoFields marginInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
