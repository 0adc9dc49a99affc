/*
 * Declares data access for Midalio_SellCarportInfo records: an address, contact details, times,
 * hire and sell prices held as text, and int province and city values. Besides add, update, delete
 * and get by id, it can delete or list records by province or by city. Records can also be listed
 * whole, by page, or sorted on a Midalio_SellCarportInfoFields value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Midalio_SellCarportInfo
    /// </summary>	
	public interface IMidalio_SellCarportInfoService
	{
	    #region  成员方法

        Midalio_SellCarportInfo AddMidalio_SellCarportInfo(Midalio_SellCarportInfo midalio_SellCarportInfo);

        /// <summary>
        /// Seven strings come before province and city, and the two prices are strings, so this
        /// signature does no number checks. The Update overload repeats the order after id.
        /// </summary>
        Midalio_SellCarportInfo AddMidalio_SellCarportInfo(string address, string linkMen, string linkTel, string replyTime, string sellTime, string hirePrice, string sellPrice, int province, int city);

        int UpdateMidalio_SellCarportInfo(Midalio_SellCarportInfo midalio_SellCarportInfo);

        int UpdateMidalio_SellCarportInfo(int id, string address, string linkMen, string linkTel, string replyTime, string sellTime, string hirePrice, string sellPrice, int province, int city);

        int DeleteMidalio_SellCarportInfoById(int id);

        /// <summary>
        /// Province and city are separate keys, each with its own delete method and list method.
        /// </summary>
        int DeleteMidalio_SellCarportInfoByProvinceInfo(int province);

        int DeleteMidalio_SellCarportInfoByCityInfo(int city);

        Midalio_SellCarportInfo GetMidalio_SellCarportInfoById(int id);

        IList<Midalio_SellCarportInfo> GetMidalio_SellCarportInfoByProvinceInfo(int province);

        IList<Midalio_SellCarportInfo> GetMidalio_SellCarportInfoByCityInfo(int city);

        IList<Midalio_SellCarportInfo> GetMidalio_SellCarportInfos();

        IList<Midalio_SellCarportInfo> GetMidalio_SellCarportInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Midalio_SellCarportInfo> GetMidalio_SellCarportInfoBySorted(Midalio_SellCarportInfoFields midalio_SellCarportInfoFields);

        IList<Midalio_SellCarportInfo> GetMidalio_SellCarportInfoBySortedAndOrder(Midalio_SellCarportInfoFields midalio_SellCarportInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
