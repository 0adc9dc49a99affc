/*
 * Declares the data-access operations for CkscsBranchInfo records. Each record holds branch and
 * contact details plus the int keys province and city. Records can be deleted or listed by
 * province or by city, and can also be fetched by id, listed whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：CkscsBranchInfo
    /// </summary>	
	public interface ICkscsBranchInfoService
	{
	    #region  成员方法

        CkscsBranchInfo AddCkscsBranchInfo(CkscsBranchInfo ckscsBranchInfo);

        /// <summary>
        /// Of the eleven arguments, postNum is an int while linkTel, linkMobile, fax, url and email
        /// are strings. A postcode value therefore has to fit an int, and a leading zero is not
        /// kept in an int value.
        /// </summary>
        CkscsBranchInfo AddCkscsBranchInfo(string branchName, int province, int city, string address, string linkMen, string linkTel, string linkMobile, string fax, string url, int postNum, string email);

        int UpdateCkscsBranchInfo(CkscsBranchInfo ckscsBranchInfo);

        /// <summary>
        /// This takes the add overload's eleven values with id prepended.
        /// </summary>
        int UpdateCkscsBranchInfo(int id, string branchName, int province, int city, string address, string linkMen, string linkTel, string linkMobile, string fax, string url, int postNum, string email);

        int DeleteCkscsBranchInfoById(int id);

        int DeleteCkscsBranchInfoByProvinceInfo(int province);

        int DeleteCkscsBranchInfoByCityInfo(int city);

        CkscsBranchInfo GetCkscsBranchInfoById(int id);

        IList<CkscsBranchInfo> GetCkscsBranchInfoByProvinceInfo(int province);

        IList<CkscsBranchInfo> GetCkscsBranchInfoByCityInfo(int city);

        IList<CkscsBranchInfo> GetCkscsBranchInfos();

        /// <summary>
        /// count is an out parameter, so implementations must assign it before returning normally.
        /// </summary>
        IList<CkscsBranchInfo> GetCkscsBranchInfoByPages(int pageIndex, int pageSize, out int count);

        IList<CkscsBranchInfo> GetCkscsBranchInfoBySorted(CkscsBranchInfoFields ckscsBranchInfoFields);

        IList<CkscsBranchInfo> GetCkscsBranchInfoBySortedAndOrder(CkscsBranchInfoFields ckscsBranchInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
