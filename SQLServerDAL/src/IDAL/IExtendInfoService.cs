/*
 * Declares the data-access contract for ExtendInfo records, which hold four int keys: province,
 * city, mo_Type and transact. Each key has its own delete and list read that take that single int.
 * Alongside these are add and update overloads, delete and read by id, and reads of all records, a
 * page with a total count, or a sorted list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：ExtendInfo
    /// </summary>	
	public interface IExtendInfoService
	{
	    #region  成员方法

        Model.ExtendInfo AddExtendInfo(Model.ExtendInfo extendInfo);

        /// <summary>
        /// Thirteen values go by position. The eight strings from address to fixtureDemand include
        /// runs such as scopeNow, scopeHope and addressHope, and swapping any of them still
        /// compiles.
        /// </summary>
        Model.ExtendInfo AddExtendInfo(string branchName, int province, int city, string address, string linkMen, string linkTel, string bound, string scopeNow, string scopeHope, string addressHope, string fixtureDemand, int mo_Type, int transact);

        int UpdateExtendInfo(Model.ExtendInfo extendInfo);

        int UpdateExtendInfo(int id, string branchName, int province, int city, string address, string linkMen, string linkTel, string bound, string scopeNow, string scopeHope, string addressHope, string fixtureDemand, int mo_Type, int transact);

        int DeleteExtendInfoById(int id);

        int DeleteExtendInfoByProvinceInfo(int province);

        int DeleteExtendInfoByCityInfo(int city);

        int DeleteExtendInfoByMo_TypeInfo(int mo_Type);

        int DeleteExtendInfoByTransactInfo(int transact);

        Model.ExtendInfo GetExtendInfoById(int id);

        IList<Model.ExtendInfo> GetExtendInfoByProvinceInfo(int province);

        IList<Model.ExtendInfo> GetExtendInfoByCityInfo(int city);

        IList<Model.ExtendInfo> GetExtendInfoByMo_TypeInfo(int mo_Type);

        IList<Model.ExtendInfo> GetExtendInfoByTransactInfo(int transact);

        IList<Model.ExtendInfo> GetExtendInfos();

        IList<Model.ExtendInfo> GetExtendInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.ExtendInfo> GetExtendInfoBySorted(Model.ExtendInfoFields extendInfoFields);

        IList<Model.ExtendInfo> GetExtendInfoBySortedAndOrder(Model.ExtendInfoFields extendInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
