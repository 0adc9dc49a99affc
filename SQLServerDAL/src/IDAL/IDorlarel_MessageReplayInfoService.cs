/*
 * Declares the data-access contract for Dorlarel_MessageReplayInfo records, which carry an int
 * dorlarel_Message besides their own id. It adds, updates and deletes single records, has a delete
 * and a list read that take one dorlarel_Message value, and reads all records, a page with a total
 * count, or a sorted list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_MessageReplayInfo
    /// </summary>	
	public interface IDorlarel_MessageReplayInfoService
	{
	    #region  成员方法

        Model.Dorlarel_MessageReplayInfo AddDorlarel_MessageReplayInfo(Model.Dorlarel_MessageReplayInfo dorlarel_MessageReplayInfo);

        /// <summary>
        /// replayContent and replayName are both strings, with replayTime and dorlarel_Message
        /// between them. Keep this order when calling, because swapping the two strings still
        /// compiles.
        /// </summary>
        Model.Dorlarel_MessageReplayInfo AddDorlarel_MessageReplayInfo(string replayContent, System.DateTime replayTime, int dorlarel_Message, string replayName);

        int UpdateDorlarel_MessageReplayInfo(Model.Dorlarel_MessageReplayInfo dorlarel_MessageReplayInfo);

        /// <summary>
        /// Takes the add overload's values in the same order, preceded by id.
        /// </summary>
        int UpdateDorlarel_MessageReplayInfo(int id, string replayContent, System.DateTime replayTime, int dorlarel_Message, string replayName);

        int DeleteDorlarel_MessageReplayInfoById(int id);

        int DeleteDorlarel_MessageReplayInfoByDorlarel_MessageInfo(int dorlarel_Message);

        Model.Dorlarel_MessageReplayInfo GetDorlarel_MessageReplayInfoById(int id);

        IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfoByDorlarel_MessageInfo(int dorlarel_Message);

        IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfos();

        IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfoBySorted(Model.Dorlarel_MessageReplayInfoFields dorlarel_MessageReplayInfoFields);

        IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfoBySortedAndOrder(Model.Dorlarel_MessageReplayInfoFields dorlarel_MessageReplayInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
