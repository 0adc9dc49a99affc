/*
 * Declares the data-access contract for BBS_TopicInfo records, linked to a type and a user by int.
 * It has entity and scalar add and update, deletes and reads by id, type or user, and full, paged
 * and sorted reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：BBS_TopicInfo
    /// </summary>	
	public interface IBBS_TopicInfoService
	{
	    #region  成员方法

        Model.BBS_TopicInfo AddBBS_TopicInfo(Model.BBS_TopicInfo bBS_TopicInfo);

        /// <summary>
        /// clickCount and replyCount are ordinary parameters, so the scalar add sets them directly.
        /// moAdmin and clickCount are adjacent ints, so keep their order.
        /// </summary>
        Model.BBS_TopicInfo AddBBS_TopicInfo(int type, string title, string content, int moAdmin, int clickCount, DateTime applyTime, int replyCount);

        int UpdateBBS_TopicInfo(Model.BBS_TopicInfo bBS_TopicInfo);

        int UpdateBBS_TopicInfo(int id, int type, string title, string content, int moAdmin, int clickCount, DateTime applyTime, int replyCount);

        int DeleteBBS_TopicInfoById(int id);

        int DeleteBBS_TopicInfoByBBS_TypeInfo(int type);

        int DeleteBBS_TopicInfoByMo_AdminInfo(int moAdmin);

        Model.BBS_TopicInfo GetBBS_TopicInfoById(int id);

        IList<Model.BBS_TopicInfo> GetBBS_TopicInfoByBBS_TypeInfo(int type);

        IList<Model.BBS_TopicInfo> GetBBS_TopicInfoByMo_AdminInfo(int moAdmin);

        IList<Model.BBS_TopicInfo> GetBBS_TopicInfos();

        /// <summary>
        /// count comes back through an out parameter.
        /// </summary>
        IList<Model.BBS_TopicInfo> GetBBS_TopicInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.BBS_TopicInfo> GetBBS_TopicInfoBySorted(Model.BBS_TopicInfoFields bBS_TopicInfoFields);

        IList<Model.BBS_TopicInfo> GetBBS_TopicInfoBySortedAndOrder(Model.BBS_TopicInfoFields bBS_TopicInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
