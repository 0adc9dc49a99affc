/*
 * Wraps an ICfjg_MessageReplayInfoService behind static methods for adding, updating, deleting and
 * querying Cfjg_MessageReplayInfo records, which the parameter docs describe as replies linked to
 * a message number. Every method passes its arguments unchanged to the one service instance and
 * returns its result as-is, so input checks and error handling rest with the service. The factory
 * and the service are static fields built during type initialization, factory first, and all
 * callers share them.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Cfjg_MessageReplayInfoManager 的摘要说明
    /// </summary>
    public class Cfjg_MessageReplayInfoManager
    {
        #region private ICfjg_MessageReplayInfoService cfjg_MessageReplayInfoService = factory.CreateCfjg_MessageReplayInfoService();
        /// <summary>
        /// Must stay declared above the service field, because initializers run top to bottom and
        /// the next line calls into factory; reversed, it would see null and type initialization
        /// would throw.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Shared by every caller and thread for the lifetime of the type; no method here creates
        /// its own service.
        /// </summary>
        private static ICfjg_MessageReplayInfoService cfjg_MessageReplayInfoService = factory.CreateCfjg_MessageReplayInfoService();
        #endregion

        #region AddCfjg_MessageReplayInfo 增加新的一条记录

        /// <summary>
        /// AddCfjg_MessageReplayInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="cfjg_MessageReplayInfo">cfjg_MessageReplayInfo 实体</param>
        /// <returns>Cfjg_MessageReplayInfo实体</returns>
        public static Cfjg_MessageReplayInfo AddCfjg_MessageReplayInfo(Cfjg_MessageReplayInfo cfjg_MessageReplayInfo)
        {
            // The entity goes to the service untouched, and the returned entity is whatever the
            // service produces.
            return cfjg_MessageReplayInfoService.AddCfjg_MessageReplayInfo(cfjg_MessageReplayInfo);
        }

        /// <summary>
        /// AddCfjg_MessageReplayInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="replayContent">回复内容</param>
        /// <param name="replayTime">回复时间</param>
        /// <param name="cfjg_Message">留言编号</param>
        /// <param name="replayName">回复人</param>
        /// <returns>Cfjg_MessageReplayInfo实体</returns>
        public static Cfjg_MessageReplayInfo AddCfjg_MessageReplayInfo(string replayContent, DateTime replayTime, int cfjg_Message, string replayName)
        {
            // replayContent and replayName are both strings, so exchanging them compiles and
            // stores the name as the content. replayTime is used as given; no current time is
            // filled in here.
            return cfjg_MessageReplayInfoService.AddCfjg_MessageReplayInfo(replayContent, replayTime, cfjg_Message, replayName);
        }
        #endregion

        #region UpdateCfjg_MessageReplayInfo 按照实体更新某条记录

        /// <summary>
        /// UpdateCfjg_MessageReplayInfo 按照实体更新某条记录
        /// </summary>
        /// <param name="cfjg_MessageReplayInfo">cfjg_MessageReplayInfo 实体</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdateCfjg_MessageReplayInfo(Cfjg_MessageReplayInfo cfjg_MessageReplayInfo)
        {
            // The int status from the service is returned without interpretation; a failed update
            // is seen only through that value.
            return cfjg_MessageReplayInfoService.UpdateCfjg_MessageReplayInfo(cfjg_MessageReplayInfo);
        }

        /// <summary>
        /// UpdateCfjg_MessageReplayInfo 按照条件更新某条记录
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="replayContent">回复内容</param>
        /// <param name="replayTime">回复时间</param>
        /// <param name="cfjg_Message">留言编号</param>
        /// <param name="replayName">回复人</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdateCfjg_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int cfjg_Message, string replayName)
        {
            // id and cfjg_Message are both ints, so their order must match the service signature;
            // a swap would target another reply or relink it to another message.
            return cfjg_MessageReplayInfoService.UpdateCfjg_MessageReplayInfo(id, replayContent, replayTime, cfjg_Message, replayName);
        }

        #endregion

        #region 删除Cfjg_MessageReplayInfo DeleteCfjg_MessageReplayInfo

        /// <summary>
        /// DeleteCfjg_MessageReplayInfoById 删除某条记录
        /// </summary>
        /// <param name="id">编号.</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteCfjg_MessageReplayInfoById(int id)
        {
            // Deletes a single reply by its own key, as opposed to the message-wide delete below.
            return cfjg_MessageReplayInfoService.DeleteCfjg_MessageReplayInfoById(id);
        }

        /// <summary>
        /// 根据留言删除Cfjg_MessageReplayInfo
        /// </summary>
        /// <param name="cfjg_Message">留言</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteCfjg_MessageReplayInfoByCfjg_MessageInfo(int cfjg_Message)
        {
            // Deletes by the parent message number, so one call can remove several replies at
            // once; the reported result is whatever the service returns.
            return cfjg_MessageReplayInfoService.DeleteCfjg_MessageReplayInfoByCfjg_MessageInfo(cfjg_Message);
        }
        #endregion

        #region 根据条件查询Cfjg_MessageReplayInfo info

        /// <summary>
        /// GetCfjg_MessageReplayInfoById 根据条件查询实体Cfjg_MessageReplayInfo
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>Cfjg_MessageReplayInfo实体</returns>
        public static Cfjg_MessageReplayInfo GetCfjg_MessageReplayInfoById(int id)
        {
            // Fetches one reply by key; the result for a missing id comes from the service
            // unchanged.
            return cfjg_MessageReplayInfoService.GetCfjg_MessageReplayInfoById(id);
        }

        /// <summary>
        /// GetCfjg_MessageReplayInfoByCfjg_MessageInfo 根据条件查询实体Cfjg_MessageReplayInfo
        /// </summary>
        /// <param name="cfjg_Message">留言</param>
        /// <returns>IList Cfjg_MessageReplayInfo</returns>
        public static IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfoByCfjg_MessageInfo(int cfjg_Message)
        {
            // Returns a list, because any number of replies can share the same message number.
            return cfjg_MessageReplayInfoService.GetCfjg_MessageReplayInfoByCfjg_MessageInfo(cfjg_Message);
        }
        #endregion

        #region 根据条件获取Cfjg_MessageReplayInfo 列表

        /// <summary>
        /// GetCfjg_MessageReplayInfos 获取所有的记录
        /// </summary>
        /// <returns>IList Cfjg_MessageReplayInfo</returns>
        public static IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfos()
        {
            // Loads all replies in one list, with no paging or filter applied here.
            return cfjg_MessageReplayInfoService.GetCfjg_MessageReplayInfos();
        }

        /// <summary>
        /// GetCfjg_MessageReplayInfoByPages 获取所有的记录(带分页存储过程)
        /// </summary>
        /// <param name="pageIndex">pageIndex 所选中的页索引(最小值为0)</param>
        /// <param name="pageSize">pageSize 每页显示的大小</param>
        /// <param name="count">count 返回总记录数</param>
        /// <returns>IList Cfjg_MessageReplayInfo</returns>
        public static IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The service must set the out count before a normal return; it holds the total across
            // all pages, so pageIndex 0 with pageSize 20 and count 45 means three pages in all.
            return cfjg_MessageReplayInfoService.GetCfjg_MessageReplayInfoByPages(pageIndex, pageSize, out count);
        }

        /// <summary>
        /// GetCfjg_MessageReplayInfoBySorted 获取所有的记录(排序)
        /// </summary>
        /// <param name="cfjg_MessageReplayInfoFields">排序</param>
        /// <returns>IList Cfjg_MessageReplayInfo</returns>
        public static IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfoBySorted(Cfjg_MessageReplayInfoFields cfjg_MessageReplayInfoFields)
        {
            // Sort direction is left to the service; use the next method to pick it explicitly.
            return cfjg_MessageReplayInfoService.GetCfjg_MessageReplayInfoBySorted(cfjg_MessageReplayInfoFields);
        }

        /// <summary>
        /// GetCfjg_MessageReplayInfoBySortedAndOrder 获取所有的记录(排序,正序，倒序)
        /// </summary>
        /// <param name="cfjg_MessageReplayInfoFields">排序</param>
        /// <param name="sortOrderEnum">正序，倒序</param>
        /// <returns>IList Cfjg_MessageReplayInfo</returns>
        public static IList<Cfjg_MessageReplayInfo> GetCfjg_MessageReplayInfoBySortedAndOrder(Cfjg_MessageReplayInfoFields cfjg_MessageReplayInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Adds an explicit ascending or descending choice to the field-based sort above.
            return cfjg_MessageReplayInfoService.GetCfjg_MessageReplayInfoBySortedAndOrder(cfjg_MessageReplayInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
