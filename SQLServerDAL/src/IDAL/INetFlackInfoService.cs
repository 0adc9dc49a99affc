/*
 * Declares data access for NetFlackInfo records: a branch name, province and city ints, an
 * address, three bool flags, contact fields, a DateTime, a remark, and int mo_Admin and transact
 * values. Records can be added, updated, deleted and fetched by id. They can also be deleted or
 * listed by any of those four int keys, and listed whole, by page, or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：NetFlackInfo
    /// </summary>	
	public interface INetFlackInfoService
	{
	    #region  成员方法

        NetFlackInfo AddNetFlackInfo(NetFlackInfo netFlackInfo);

        /// <summary>
        /// Thirteen parameters. hasImg, hasMedia and hasContext are three adjacent bools, and
        /// province, city, mo_Admin and transact are ints, so positional mistakes among them still
        /// compile. The Update overload keeps this order after id.
        /// </summary>
        NetFlackInfo AddNetFlackInfo(string branchName, int province, int city, string address, bool hasImg, bool hasMedia, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact);

        int UpdateNetFlackInfo(NetFlackInfo netFlackInfo);

        int UpdateNetFlackInfo(int id, string branchName, int province, int city, string address, bool hasImg, bool hasMedia, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact);

        int DeleteNetFlackInfoById(int id);

        int DeleteNetFlackInfoByProvinceInfo(int province);

        int DeleteNetFlackInfoByCityInfo(int city);

        /// <summary>
        /// mo_Admin and transact get the same delete-and-list pair as province and city.
        /// </summary>
        int DeleteNetFlackInfoByMo_AdminInfo(int mo_Admin);

        int DeleteNetFlackInfoByTransactInfo(int transact);

        NetFlackInfo GetNetFlackInfoById(int id);

        IList<NetFlackInfo> GetNetFlackInfoByProvinceInfo(int province);

        IList<NetFlackInfo> GetNetFlackInfoByCityInfo(int city);

        IList<NetFlackInfo> GetNetFlackInfoByMo_AdminInfo(int mo_Admin);

        IList<NetFlackInfo> GetNetFlackInfoByTransactInfo(int transact);

        IList<NetFlackInfo> GetNetFlackInfos();

        IList<NetFlackInfo> GetNetFlackInfoByPages(int pageIndex, int pageSize, out int count);

        IList<NetFlackInfo> GetNetFlackInfoBySorted(NetFlackInfoFields netFlackInfoFields);

        IList<NetFlackInfo> GetNetFlackInfoBySortedAndOrder(NetFlackInfoFields netFlackInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
