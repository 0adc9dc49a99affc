/*
 * Declares the data-access operations for Cfjg_MessageReplayInfo records. These group by an int
 * named cfjg_Message rather than the cfjg used by the other Cfjg_ interfaces. The delete and list
 * methods named for Cfjg_MessageInfo both take that cfjg_Message value, alongside the usual id,
 * full-list, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfjg_MessageReplayInfo
    /// </summary>	
	public interface ICfjg_MessageReplayInfoService
	{
	    #region  成员方法

        Cfjg_MessageReplayInfo AddCfjg_MessageReplayInfo(Cfjg_MessageReplayInfo cfjg_MessageReplayInfo);

        /// <summary>
        /// replayTime sits between replayContent and cfjg_Message, and replayName comes last. This
        /// order differs from the update overload only by the leading id.
        /// </summary>
        Cfjg_MessageReplayInfo AddCfjg_MessageReplayInfo(string replayContent, DateTime replayTime, int cfjg_Message, string replayName);

        int UpdateCfjg_MessageReplayInfo(Cfjg_MessageReplayInfo cfjg_MessageReplayInfo);

        int UpdateCfjg_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int cfjg_Message, string replayName);

        int DeleteCfjg_MessageReplayInfoById(int id);

        /// <summary>
        /// This takes the same cfjg_Message value as the add and update overloads, not an id, and
        /// its read counterpart returns a list.
        /// </summary>
        int DeleteCfjg_MessageReplayInfoByCfjg_MessageInfo(int cfjg_Message);

        Cfjg_MessageReplayInfo GetCfjg_MessageReplayInfoById(int id);

        IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfoByCfjg_MessageInfo(int cfjg_Message);

        IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfos();

        /// <summary>
        /// count is an out parameter, so it must be assigned on every normal return.
        /// </summary>
        IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfoBySorted(Cfjg_MessageReplayInfoFields cfjg_MessageReplayInfoFields);

        IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfoBySortedAndOrder(Cfjg_MessageReplayInfoFields cfjg_MessageReplayInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
