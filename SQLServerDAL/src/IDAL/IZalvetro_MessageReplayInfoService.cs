/*
 * Declares the data-access operations for Zalvetro_MessageReplayInfo rows: replies carrying
 * content, a time, a replayName and a zalvetro_Message key, which the ByZalvetro_MessageInfo
 * members list and delete by.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_MessageReplayInfo
    /// </summary>	
	public interface IZalvetro_MessageReplayInfoService
	{
	    #region  成员方法

        Zalvetro_MessageReplayInfo AddZalvetro_MessageReplayInfo(Zalvetro_MessageReplayInfo zalvetro_MessageReplayInfo);

        /// <summary>
        /// replayName is plain text, not a key, so the only link to another row among these
        /// parameters is zalvetro_Message.
        /// </summary>
        Zalvetro_MessageReplayInfo AddZalvetro_MessageReplayInfo(string replayContent, DateTime replayTime, int zalvetro_Message, string replayName);

        int UpdateZalvetro_MessageReplayInfo(Zalvetro_MessageReplayInfo zalvetro_MessageReplayInfo);

        /// <summary>
        /// The id leads, followed by the same four columns in Add's order.
        /// </summary>
        int UpdateZalvetro_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int zalvetro_Message, string replayName);

        int DeleteZalvetro_MessageReplayInfoById(int id);

        int DeleteZalvetro_MessageReplayInfoByZalvetro_MessageInfo(int zalvetro_Message);

        Zalvetro_MessageReplayInfo GetZalvetro_MessageReplayInfoById(int id);

        /// <summary>
        /// The method suffix names the message entity, while the argument is the zalvetro_Message
        /// key from Add.
        /// </summary>
        IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfoByZalvetro_MessageInfo(int zalvetro_Message);

        IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfos();

        IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfoBySorted(Zalvetro_MessageReplayInfoFields zalvetro_MessageReplayInfoFields);

        IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfoBySortedAndOrder(Zalvetro_MessageReplayInfoFields zalvetro_MessageReplayInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
