/*
 * Declares the data-access contract for Model.UsedCar_MessageOnline records: content, an applyTime
 * DateTime and an int usedCarBranch key. That key drives a bulk delete and a filtered list beside
 * the id-based delete and lookup. Add and update come as whole-object and field-by-field
 * overloads, and listings come full, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：UsedCar_MessageOnline
    /// </summary>	
	public interface IUsedCar_MessageOnlineService
	{
	    #region  成员方法

        Model.UsedCar_MessageOnline AddUsedCar_MessageOnline(Model.UsedCar_MessageOnline usedCar_MessageOnline);

        /// <summary>
        /// String is the same type as string. Unlike the news and notice records, this one has no
        /// title, so the order is content, applyTime, usedCarBranch.
        /// </summary>
        Model.UsedCar_MessageOnline AddUsedCar_MessageOnline(String content, DateTime applyTime, int usedCarBranch);

        int UpdateUsedCar_MessageOnline(Model.UsedCar_MessageOnline usedCar_MessageOnline);

        int UpdateUsedCar_MessageOnline(int id, String content, DateTime applyTime, int usedCarBranch);

        int DeleteUsedCar_MessageOnlineById(int id);

        int DeleteUsedCar_MessageOnlineByUsedCarBranchInfo(int usedCarBranch);

        Model.UsedCar_MessageOnline GetUsedCar_MessageOnlineById(int id);

        IList<Model.UsedCar_MessageOnline> GetUsedCar_MessageOnlineByUsedCarBranchInfo(int usedCarBranch);

        IList<Model.UsedCar_MessageOnline> GetUsedCar_MessageOnlines();

        IList<Model.UsedCar_MessageOnline> GetUsedCar_MessageOnlineByPages(int pageIndex, int pageSize, out int count);

        IList<Model.UsedCar_MessageOnline> GetUsedCar_MessageOnlineBySorted(Model.UsedCar_MessageOnlineFields usedCar_MessageOnlineFields);

        IList<Model.UsedCar_MessageOnline> GetUsedCar_MessageOnlineBySortedAndOrder(Model.UsedCar_MessageOnlineFields usedCar_MessageOnlineFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
