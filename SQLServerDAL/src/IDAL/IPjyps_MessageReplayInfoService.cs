/*
 * Declares data access for Pjyps_MessageReplayInfo records: reply content, a DateTime reply time,
 * an int pjyps_Message value and a reply name. It has the same shape as the
 * Midalio_MessageReplayInfo contract, with pjyps_Message in place of midalio_Message: add, update,
 * delete and get by id, delete or list by pjyps_Message, and whole, paged or sorted listings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Pjyps_MessageReplayInfo
    /// </summary>	
	public interface IPjyps_MessageReplayInfoService
	{
	    #region  成员方法

        Pjyps_MessageReplayInfo AddPjyps_MessageReplayInfo(Pjyps_MessageReplayInfo pjyps_MessageReplayInfo);

        /// <summary>
        /// replayContent and replayName are both strings at opposite ends of the list, and the
        /// Update overload keeps this order after id.
        /// </summary>
        Pjyps_MessageReplayInfo AddPjyps_MessageReplayInfo(string replayContent, DateTime replayTime, int pjyps_Message, string replayName);

        int UpdatePjyps_MessageReplayInfo(Pjyps_MessageReplayInfo pjyps_MessageReplayInfo);

        int UpdatePjyps_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int pjyps_Message, string replayName);

        int DeletePjyps_MessageReplayInfoById(int id);

        int DeletePjyps_MessageReplayInfoByPjyps_MessageInfo(int pjyps_Message);

        Pjyps_MessageReplayInfo GetPjyps_MessageReplayInfoById(int id);

        /// <summary>
        /// Returns a list, so several replies can share one pjyps_Message value.
        /// </summary>
        IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfoByPjyps_MessageInfo(int pjyps_Message);

        IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfos();

        IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfoBySorted(Pjyps_MessageReplayInfoFields pjyps_MessageReplayInfoFields);

        IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfoBySortedAndOrder(Pjyps_MessageReplayInfoFields pjyps_MessageReplayInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
