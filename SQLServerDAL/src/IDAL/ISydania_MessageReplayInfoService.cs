/*
 * Declares the data-access operations for Sydania_MessageReplayInfo records: adding, updating,
 * deleting and reading them. Callers can target a single record by id, or a group of records by
 * the int sydania_Message key. Reads return either one model object or an IList of them. The paged
 * and sorted reads share the shape used by the other IDAL interfaces, so callers handle results
 * from any of them the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sydania_MessageReplayInfo
    /// </summary>	
	public interface ISydania_MessageReplayInfoService
	{
	    #region  成员方法

        Model.Sydania_MessageReplayInfo AddSydania_MessageReplayInfo(Model.Sydania_MessageReplayInfo sydania_MessageReplayInfo);

        /// <summary>
        /// This field overload has no id parameter, so the id of the new record is left to the
        /// implementation. It returns the same model type as the object overload.
        /// </summary>
        Model.Sydania_MessageReplayInfo AddSydania_MessageReplayInfo(string replayContent, DateTime replayTime, int sydania_Message, string replayName);

        int UpdateSydania_MessageReplayInfo(Model.Sydania_MessageReplayInfo sydania_MessageReplayInfo);

        int UpdateSydania_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int sydania_Message, string replayName);

        int DeleteSydania_MessageReplayInfoById(int id);

        /// <summary>
        /// Filters on sydania_Message rather than id, so one call can match any number of records.
        /// What the int result means is up to the implementation.
        /// </summary>
        int DeleteSydania_MessageReplayInfoBySydania_MessageInfo(int sydania_Message);

        Model.Sydania_MessageReplayInfo GetSydania_MessageReplayInfoById(int id);

        IList<Model.Sydania_MessageReplayInfo> GetSydania_MessageReplayInfoBySydania_MessageInfo(int sydania_Message);

        IList<Model.Sydania_MessageReplayInfo> GetSydania_MessageReplayInfos();

        /// <summary>
        /// count is an out parameter, so every implementation must assign it before returning
        /// normally. It is separate from the list that is returned.
        /// </summary>
        IList<Model.Sydania_MessageReplayInfo> GetSydania_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sydania_MessageReplayInfo> GetSydania_MessageReplayInfoBySorted(Sydania_MessageReplayInfoFields sydania_MessageReplayInfoFields);

        /// <summary>
        /// The sort column is a Sydania_MessageReplayInfoFields value and the direction is a
        /// SortOrderEnum. The BySorted form above takes no direction and leaves it to the
        /// implementation.
        /// </summary>
        IList<Model.Sydania_MessageReplayInfo> GetSydania_MessageReplayInfoBySortedAndOrder(Sydania_MessageReplayInfoFields sydania_MessageReplayInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
