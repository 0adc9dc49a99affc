/*
 * Declares the data-access contract for BBS_ReplayInfo records, which point at a topic and a user
 * by int. It offers entity and scalar add and update, deletes and reads by id or by either link,
 * and full, paged and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：BBS_ReplayInfo
    /// </summary>	
	public interface IBBS_ReplayInfoService
	{
	    #region  成员方法

        Model.BBS_ReplayInfo AddBBS_ReplayInfo(Model.BBS_ReplayInfo bBS_ReplayInfo);

        Model.BBS_ReplayInfo AddBBS_ReplayInfo(int topicId, string content, int replayUser, DateTime replayTime);

        int UpdateBBS_ReplayInfo(Model.BBS_ReplayInfo bBS_ReplayInfo);

        int UpdateBBS_ReplayInfo(int id, int topicId, string content, int replayUser, DateTime replayTime);

        int DeleteBBS_ReplayInfoById(int id);

        /// <summary>
        /// This delete is keyed by topicId, the same key for which the matching read returns a
        /// list.
        /// </summary>
        int DeleteBBS_ReplayInfoByBBS_TopicInfo(int topicId);

        /// <summary>
        /// Here the user key is named replayUser, while the method is named after Mo_AdminInfo.
        /// </summary>
        int DeleteBBS_ReplayInfoByMo_AdminInfo(int replayUser);

        Model.BBS_ReplayInfo GetBBS_ReplayInfoById(int id);

        IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoByBBS_TopicInfo(int topicId);

        IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoByMo_AdminInfo(int replayUser);

        IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfos();

        IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoBySorted(BBS_ReplayInfoFields bBS_ReplayInfoFields);

        IList<Model.BBS_ReplayInfo> GetBBS_ReplayInfoBySortedAndOrder(BBS_ReplayInfoFields bBS_ReplayInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
