/*
 * Declares the data-access contract for Model.BroadFlackInfo records: branch and contact text,
 * three bool flags, a flackTime, a remark and four int link values, province, city, mo_Admin and
 * transact. For each of the four link values there is a bulk delete and a list lookup, alongside
 * add, update, delete by id, single and full lookups, paging and two sorting forms. Adds return
 * the record, while updates and deletes return an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：BroadFlackInfo
    /// </summary>	
	public interface IBroadFlackInfoService
	{
	    #region  成员方法

        Model.BroadFlackInfo AddBroadFlackInfo(Model.BroadFlackInfo broadFlackInfo);

        /// <summary>
        /// province and city are adjacent ints, as are mo_Admin and transact, and hasImg, hasMedia
        /// and hasContext are consecutive bools, so swapped positional arguments still compile.
        /// </summary>
        Model.BroadFlackInfo AddBroadFlackInfo(string branchName, int province, int city, string address, bool hasImg, bool hasMedia, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact);

        int UpdateBroadFlackInfo(Model.BroadFlackInfo broadFlackInfo);

        /// <summary>
        /// The id comes first, followed by the thirteen values in the same order as the field-value
        /// add.
        /// </summary>
        int UpdateBroadFlackInfo(int id, string branchName, int province, int city, string address, bool hasImg, bool hasMedia, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact);

        int DeleteBroadFlackInfoById(int id);

        /// <summary>
        /// Deletes by province, so every record with that province value falls under the call.
        /// </summary>
        int DeleteBroadFlackInfoByProvinceInfo(int province);

        int DeleteBroadFlackInfoByCityInfo(int city);

        int DeleteBroadFlackInfoByMo_AdminInfo(int mo_Admin);

        int DeleteBroadFlackInfoByTransactInfo(int transact);

        Model.BroadFlackInfo GetBroadFlackInfoById(int id);

        IList<Model.BroadFlackInfo> GetBroadFlackInfoByProvinceInfo(int province);

        IList<Model.BroadFlackInfo> GetBroadFlackInfoByCityInfo(int city);

        IList<Model.BroadFlackInfo> GetBroadFlackInfoByMo_AdminInfo(int mo_Admin);

        IList<Model.BroadFlackInfo> GetBroadFlackInfoByTransactInfo(int transact);

        IList<Model.BroadFlackInfo> GetBroadFlackInfos();

        /// <summary>
        /// count is an out parameter, so any implementation must assign it before it returns
        /// normally.
        /// </summary>
        IList<Model.BroadFlackInfo> GetBroadFlackInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.BroadFlackInfo> GetBroadFlackInfoBySorted(Model.BroadFlackInfoFields broadFlackInfoFields);

        IList<Model.BroadFlackInfo> GetBroadFlackInfoBySortedAndOrder(Model.BroadFlackInfoFields broadFlackInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
