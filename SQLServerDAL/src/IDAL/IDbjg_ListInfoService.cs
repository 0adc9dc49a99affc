/*
 * Declares the data-access operations for Dbjg_ListInfo records, which hold twelve values in their
 * scalar form. Records can be deleted or listed by any one of province, city or dbjg. They can
 * also be fetched by id, listed whole, paged, or sorted by a Dbjg_ListInfoFields value with an
 * optional SortOrderEnum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dbjg_ListInfo
    /// </summary>	
	public interface IDbjg_ListInfoService
	{
	    #region  成员方法

        Model.Dbjg_ListInfo AddDbjg_ListInfo(Dbjg_ListInfo dbjg_ListInfo);

        /// <summary>
        /// buyTime and buyPrice are strings, so no date or number type checks them here. applyTime
        /// is the only DateTime. The ints province, city and dbjg sit between email and carInfo.
        /// </summary>
        Model.Dbjg_ListInfo AddDbjg_ListInfo(string linkMen, string linkType, string address, string email, int province, int city, int dbjg, string carInfo, string buyTime, string buyPrice, string carNum, DateTime applyTime);

        int UpdateDbjg_ListInfo(Dbjg_ListInfo dbjg_ListInfo);

        /// <summary>
        /// This is the add overload's twelve values with id first to pick the record.
        /// </summary>
        int UpdateDbjg_ListInfo(int id, string linkMen, string linkType, string address, string email, int province, int city, int dbjg, string carInfo, string buyTime, string buyPrice, string carNum, DateTime applyTime);

        int DeleteDbjg_ListInfoById(int id);

        int DeleteDbjg_ListInfoByProvinceInfo(int province);

        int DeleteDbjg_ListInfoByCityInfo(int city);

        /// <summary>
        /// This deletes by dbjg, the same int passed to add and update; its read counterpart
        /// returns a list.
        /// </summary>
        int DeleteDbjg_ListInfoByDbjg_UserInfo(int dbjg);

        Model.Dbjg_ListInfo GetDbjg_ListInfoById(int id);

        IList<Model.Dbjg_ListInfo> GetDbjg_ListInfoByProvinceInfo(int province);

        IList<Model.Dbjg_ListInfo> GetDbjg_ListInfoByCityInfo(int city);

        IList<Model.Dbjg_ListInfo> GetDbjg_ListInfoByDbjg_UserInfo(int dbjg);

        IList<Model.Dbjg_ListInfo> GetDbjg_ListInfos();

        /// <summary>
        /// count is out and must be set on every normal return.
        /// </summary>
        IList<Model.Dbjg_ListInfo> GetDbjg_ListInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Dbjg_ListInfo> GetDbjg_ListInfoBySorted(Dbjg_ListInfoFields dbjg_ListInfoFields);

        IList<Model.Dbjg_ListInfo> GetDbjg_ListInfoBySortedAndOrder(Dbjg_ListInfoFields dbjg_ListInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
