/*
 * Declares the data-access contract for Beltefen_ContentmentInfo records, linked to a
 * BeltefenUserInfo by int. It has entity and scalar add and update, deletes and reads by id or by
 * that link, and full, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Beltefen_ContentmentInfo
    /// </summary>	
	public interface IBeltefen_ContentmentInfoService
	{
	    #region  成员方法

        Model.Beltefen_ContentmentInfo AddBeltefen_ContentmentInfo(Model.Beltefen_ContentmentInfo beltefen_ContentmentInfo);

        /// <summary>
        /// Five ints sit in a row: beltefen, then contentmentMuch, contentmentCommon,
        /// contentmentNone and contentment. Any swap compiles unnoticed, so keep the order exactly.
        /// </summary>
        Model.Beltefen_ContentmentInfo AddBeltefen_ContentmentInfo(int beltefen, int contentmentMuch, int contentmentCommon, int contentmentNone, int contentment);

        int UpdateBeltefen_ContentmentInfo(Model.Beltefen_ContentmentInfo beltefen_ContentmentInfo);

        /// <summary>
        /// The same five ints follow id, which is also an int, giving six interchangeable
        /// positions.
        /// </summary>
        int UpdateBeltefen_ContentmentInfo(int id, int beltefen, int contentmentMuch, int contentmentCommon, int contentmentNone, int contentment);

        int DeleteBeltefen_ContentmentInfoById(int id);

        int DeleteBeltefen_ContentmentInfoByBeltefenUserInfo(int beltefen);

        Model.Beltefen_ContentmentInfo GetBeltefen_ContentmentInfoById(int id);

        IList<Model.Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfoByBeltefenUserInfo(int beltefen);

        IList<Model.Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfos();

        IList<Model.Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfoBySorted(Model.Beltefen_ContentmentInfoFields beltefen_ContentmentInfoFields);

        IList<Model.Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfoBySortedAndOrder(Model.Beltefen_ContentmentInfoFields beltefen_ContentmentInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
