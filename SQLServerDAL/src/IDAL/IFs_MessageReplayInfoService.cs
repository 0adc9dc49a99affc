/*
 * Declares the data-access contract for Fs_MessageReplayInfo records. It matches the
 * Dorlarel_MessageReplayInfo contract, with fs_Message as the int that the extra delete and list
 * read take.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Fs_MessageReplayInfo
    /// </summary>	
	public interface IFs_MessageReplayInfoService
	{
	    #region  成员方法

        Model.Fs_MessageReplayInfo AddFs_MessageReplayInfo(Model.Fs_MessageReplayInfo fs_MessageReplayInfo);

        /// <summary>
        /// replayContent and replayName are both strings, with replayTime and fs_Message between
        /// them; swapping the two strings compiles without error.
        /// </summary>
        Model.Fs_MessageReplayInfo AddFs_MessageReplayInfo(string replayContent, System.DateTime replayTime, int fs_Message, string replayName);

        int UpdateFs_MessageReplayInfo(Model.Fs_MessageReplayInfo fs_MessageReplayInfo);

        int UpdateFs_MessageReplayInfo(int id, string replayContent, System.DateTime replayTime, int fs_Message, string replayName);

        int DeleteFs_MessageReplayInfoById(int id);

        int DeleteFs_MessageReplayInfoByFs_MessageInfo(int fs_Message);

        Model.Fs_MessageReplayInfo GetFs_MessageReplayInfoById(int id);

        IList<Model.Fs_MessageReplayInfo> GetFs_MessageReplayInfoByFs_MessageInfo(int fs_Message);

        IList<Model.Fs_MessageReplayInfo> GetFs_MessageReplayInfos();

        IList<Model.Fs_MessageReplayInfo> GetFs_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Fs_MessageReplayInfo> GetFs_MessageReplayInfoBySorted(Model.Fs_MessageReplayInfoFields fs_MessageReplayInfoFields);

        /// <summary>
        /// Mixes the qualified Model.Fs_MessageReplayInfoFields with an unqualified SortOrderEnum.
        /// Both resolve because of the using Model directive.
        /// </summary>
        IList<Model.Fs_MessageReplayInfo> GetFs_MessageReplayInfoBySortedAndOrder(Model.Fs_MessageReplayInfoFields fs_MessageReplayInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
