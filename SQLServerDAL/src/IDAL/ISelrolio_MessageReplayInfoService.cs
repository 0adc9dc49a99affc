/*
 * Selrolio_MessageReplayInfo records link to a message through a selrolio_Message int. Each write
 * comes in two overloads: one takes a model object and one takes its values. Reads fetch one
 * record by id, a list by selrolio_Message, the whole set, one page, or a sorted list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_MessageReplayInfo
    /// </summary>	
	public interface ISelrolio_MessageReplayInfoService
	{
	    #region  成员方法

        Selrolio_MessageReplayInfo AddSelrolio_MessageReplayInfo(Selrolio_MessageReplayInfo selrolio_MessageReplayInfo);

        /// <summary>
        /// No id parameter here. The update overload below takes the same four values with id in
        /// front, in the same order.
        /// </summary>
        Selrolio_MessageReplayInfo AddSelrolio_MessageReplayInfo(string replayContent, System.DateTime replayTime, int selrolio_Message, string replayName);

        int UpdateSelrolio_MessageReplayInfo(Selrolio_MessageReplayInfo selrolio_MessageReplayInfo);

        int UpdateSelrolio_MessageReplayInfo(int id, string replayContent, System.DateTime replayTime, int selrolio_Message, string replayName);

        int DeleteSelrolio_MessageReplayInfoById(int id);

        /// <summary>
        /// Matches on the selrolio_Message value rather than on id. What the int result means is
        /// left to the implementing class.
        /// </summary>
        int DeleteSelrolio_MessageReplayInfoBySelrolio_MessageInfo(int selrolio_Message);

        Selrolio_MessageReplayInfo GetSelrolio_MessageReplayInfoById(int id);

        IList<Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfoBySelrolio_MessageInfo(int selrolio_Message);

        IList<Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfos();

        IList<Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfoBySorted(Selrolio_MessageReplayInfoFields selrolio_MessageReplayInfoFields);

        /// <summary>
        /// Same as the sorted read above, with a SortOrderEnum added as a second argument.
        /// </summary>
        IList<Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfoBySortedAndOrder(Selrolio_MessageReplayInfoFields selrolio_MessageReplayInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
