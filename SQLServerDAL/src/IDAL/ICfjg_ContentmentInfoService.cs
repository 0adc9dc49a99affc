/*
 * Declares the data-access operations for Cfjg_ContentmentInfo records: add, update, delete, fetch
 * by id, list by cfjg, list all, page and sort. Each add and update comes in two overloads, one
 * taking a whole Model.Cfjg_ContentmentInfo and one taking the values one by one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfjg_ContentmentInfo
    /// </summary>	
	public interface ICfjg_ContentmentInfoService
	{
	    #region  成员方法

        Model.Cfjg_ContentmentInfo AddCfjg_ContentmentInfo(Model.Cfjg_ContentmentInfo cfjg_ContentmentInfo);

        /// <summary>
        /// This overload has no id parameter, so the caller never supplies a key here. The five
        /// ints are positional, so swapping two of them still compiles.
        /// </summary>
        Model.Cfjg_ContentmentInfo AddCfjg_ContentmentInfo(int contentmentMuch, int contentment, int contentmentCommon, int contentmentNone, int cfjg);

        int UpdateCfjg_ContentmentInfo(Model.Cfjg_ContentmentInfo cfjg_ContentmentInfo);

        /// <summary>
        /// This takes the same values as the add overload, with id placed first to pick the record.
        /// </summary>
        int UpdateCfjg_ContentmentInfo(int id, int contentmentMuch, int contentment, int contentmentCommon, int contentmentNone, int cfjg);

        int DeleteCfjg_ContentmentInfoById(int id);

        int DeleteCfjg_ContentmentInfoByCfjgUserInfo(int cfjg);

        Model.Cfjg_ContentmentInfo GetCfjg_ContentmentInfoById(int id);

        IList<Model.Cfjg_ContentmentInfo> GetCfjg_ContentmentInfoByCfjgUserInfo(int cfjg);

        IList<Model.Cfjg_ContentmentInfo> GetCfjg_ContentmentInfos();

        /// <summary>
        /// Because count is an out parameter, every implementation must assign it before returning
        /// normally.
        /// </summary>
        IList<Model.Cfjg_ContentmentInfo> GetCfjg_ContentmentInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Cfjg_ContentmentInfo> GetCfjg_ContentmentInfoBySorted(Model.Cfjg_ContentmentInfoFields cfjg_ContentmentInfoFields);

        IList<Model.Cfjg_ContentmentInfo> GetCfjg_ContentmentInfoBySortedAndOrder(Model.Cfjg_ContentmentInfoFields cfjg_ContentmentInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
