/*
 * Declares the data-access contract for Bxgs_MessageReplayInfo records. Each record carries
 * replayContent, replayTime and a bxgs_message key. Records are added, updated, deleted by id or
 * by that key, and read by id, by key, in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Bxgs_MessageReplayInfo
    /// </summary>	
	public interface IBxgs_MessageReplayInfoService
	{
	    #region  成员方法

        Model.Bxgs_MessageReplayInfo AddBxgs_MessageReplayInfo(Model.Bxgs_MessageReplayInfo bxgs_MessageReplayInfo);

        /// <summary>
        /// bxgs_message is an int key passed with the reply text and time. No id is taken, so the
        /// key of the new record is not chosen here.
        /// </summary>
        Model.Bxgs_MessageReplayInfo AddBxgs_MessageReplayInfo(string replayContent, DateTime replayTime, int bxgs_message);

        int UpdateBxgs_MessageReplayInfo(Model.Bxgs_MessageReplayInfo bxgs_MessageReplayInfo);

        int UpdateBxgs_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int bxgs_message);

        int DeleteBxgs_MessageReplayInfoById(int id);

        /// <summary>
        /// Deletion here is keyed on the bxgs_message value, not on the reply's own id. Its int
        /// result is defined by the implementing class.
        /// </summary>
        int DeleteBxgs_MessageReplayInfoByBxgs_MessageInfo(int bxgs_message);

        Model.Bxgs_MessageReplayInfo GetBxgs_MessageReplayInfoById(int id);

        IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfoByBxgs_MessageInfo(int bxgs_message);

        IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfos();

        IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfoBySorted(Bxgs_MessageReplayInfoFields bxgs_MessageReplayInfoFields);

        IList<Model.Bxgs_MessageReplayInfo> GetBxgs_MessageReplayInfoBySortedAndOrder(Bxgs_MessageReplayInfoFields bxgs_MessageReplayInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
