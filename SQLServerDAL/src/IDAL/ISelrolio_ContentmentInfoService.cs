/*
 * Declares the data-access contract for Selrolio_ContentmentInfo rows, which hold four int fields
 * (contentmentMuch, contentment, contentmentCommon and contentmentNone) together with a selrolio
 * key. Callers write rows as objects or field values, and delete or read by id or selrolio. They
 * can list all rows, one page, or a sorted set. The list members spell out
 * System.Collections.Generic.IList in full.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_ContentmentInfo
    /// </summary>	
	public interface ISelrolio_ContentmentInfoService
	{
	    #region  成员方法

        Model.Selrolio_ContentmentInfo AddSelrolio_ContentmentInfo(Model.Selrolio_ContentmentInfo selrolio_ContentmentInfo);

        /// <summary>
        /// Five int parameters in a row, with the selrolio key last. A swapped pair still compiles,
        /// and the update overload repeats the same order after id.
        /// </summary>
        Model.Selrolio_ContentmentInfo AddSelrolio_ContentmentInfo(int contentmentMuch, int contentment, int contentmentCommon, int contentmentNone, int selrolio);

        int UpdateSelrolio_ContentmentInfo(Model.Selrolio_ContentmentInfo selrolio_ContentmentInfo);

        int UpdateSelrolio_ContentmentInfo(int id, int contentmentMuch, int contentment, int contentmentCommon, int contentmentNone, int selrolio);

        int DeleteSelrolio_ContentmentInfoById(int id);

        int DeleteSelrolio_ContentmentInfoBySelrolioUserInfo(int selrolio);

        Model.Selrolio_ContentmentInfo GetSelrolio_ContentmentInfoById(int id);

        System.Collections.Generic.IList<Model.Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfoBySelrolioUserInfo(int selrolio);

        System.Collections.Generic.IList<Model.Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfos();

        System.Collections.Generic.IList<Model.Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfoByPages(int pageIndex, int pageSize, out int count);

        System.Collections.Generic.IList<Model.Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfoBySorted(Model.Selrolio_ContentmentInfoFields selrolio_ContentmentInfoFields);

        System.Collections.Generic.IList<Model.Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfoBySortedAndOrder(Model.Selrolio_ContentmentInfoFields selrolio_ContentmentInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
