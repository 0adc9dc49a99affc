/*
 * Declares data access for Midalio_MessageReplayInfo records, which carry reply content, a reply
 * time, a reply name and an int midalio_Message. Single records are added, updated, deleted and
 * fetched by id. Replies sharing one midalio_Message value can be deleted or listed together, and
 * replies can be listed whole, by page, or sorted on a Midalio_MessageReplayInfoFields value with
 * an optional SortOrderEnum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Midalio_MessageReplayInfo
    /// </summary>	
	public interface IMidalio_MessageReplayInfoService
	{
	    #region  成员方法

        Midalio_MessageReplayInfo AddMidalio_MessageReplayInfo(Midalio_MessageReplayInfo midalio_MessageReplayInfo);

        /// <summary>
        /// The parameter order is content, time, midalio_Message, then replayName. Both ends are
        /// strings, so positional callers can swap them without a compile error.
        /// </summary>
        Midalio_MessageReplayInfo AddMidalio_MessageReplayInfo(string replayContent, DateTime replayTime, int midalio_Message, string replayName);

        int UpdateMidalio_MessageReplayInfo(Midalio_MessageReplayInfo midalio_MessageReplayInfo);

        int UpdateMidalio_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int midalio_Message, string replayName);

        int DeleteMidalio_MessageReplayInfoById(int id);

        int DeleteMidalio_MessageReplayInfoByMidalio_MessageInfo(int midalio_Message);

        Midalio_MessageReplayInfo GetMidalio_MessageReplayInfoById(int id);

        /// <summary>
        /// Returns a list, so one midalio_Message value may match several replies.
        /// </summary>
        IList<Midalio_MessageReplayInfo> GetMidalio_MessageReplayInfoByMidalio_MessageInfo(int midalio_Message);

        IList<Midalio_MessageReplayInfo> GetMidalio_MessageReplayInfos();

        IList<Midalio_MessageReplayInfo> GetMidalio_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Midalio_MessageReplayInfo> GetMidalio_MessageReplayInfoBySorted(Midalio_MessageReplayInfoFields midalio_MessageReplayInfoFields);

        IList<Midalio_MessageReplayInfo> GetMidalio_MessageReplayInfoBySortedAndOrder(Midalio_MessageReplayInfoFields midalio_MessageReplayInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
