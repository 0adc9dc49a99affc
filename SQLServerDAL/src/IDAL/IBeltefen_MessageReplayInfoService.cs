/*
 * Declares the data-access contract for Model.Beltefen_MessageReplayInfo records. Each reply
 * carries an int beltefen_Message value, and besides add, update, delete by id, lookups, paging
 * and sorting, the interface offers a delete and a list keyed on that value. Adds return the reply
 * object, while updates and deletes return an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Beltefen_MessageReplayInfo
    /// </summary>	
	public interface IBeltefen_MessageReplayInfoService
	{
	    #region  成员方法

        Model.Beltefen_MessageReplayInfo AddBeltefen_MessageReplayInfo(Model.Beltefen_MessageReplayInfo beltefen_MessageReplayInfo);

        /// <summary>
        /// Arguments run content, time, beltefen_Message, replayName; because replayContent and
        /// replayName are both strings, passing them in swapped order still compiles.
        /// </summary>
        Model.Beltefen_MessageReplayInfo AddBeltefen_MessageReplayInfo(string replayContent, DateTime replayTime, int beltefen_Message, string replayName);

        int UpdateBeltefen_MessageReplayInfo(Model.Beltefen_MessageReplayInfo beltefen_MessageReplayInfo);

        /// <summary>
        /// Takes the id first to choose the row, then the same four values in the same order as the
        /// field-value add.
        /// </summary>
        int UpdateBeltefen_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int beltefen_Message, string replayName);

        int DeleteBeltefen_MessageReplayInfoById(int id);

        /// <summary>
        /// Removes replies by their shared beltefen_Message value instead of by id, returning an
        /// int like the other deletes.
        /// </summary>
        int DeleteBeltefen_MessageReplayInfoByBeltefen_MessageInfo(int beltefen_Message);

        Model.Beltefen_MessageReplayInfo GetBeltefen_MessageReplayInfoById(int id);

        IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfoByBeltefen_MessageInfo(int beltefen_Message);

        IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfos();

        /// <summary>
        /// count is an out parameter, so any implementation must set it before returning normally.
        /// </summary>
        IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfoBySorted(Model.Beltefen_MessageReplayInfoFields beltefen_MessageReplayInfoFields);

        IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfoBySortedAndOrder(Model.Beltefen_MessageReplayInfoFields beltefen_MessageReplayInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
