/*
 * Exposes Pjyps_SalesPromotionInfo records, described in their parameter docs as notices with a
 * title, content, time and poster, through static methods that delegate to a single
 * IPjyps_SalesPromotionInfoService. The service is obtained from CommonFactory.CreateFactory
 * during type initialization and then reused by every call, so all callers share it. Each method
 * forwards its arguments as given and returns the service's result or exception unchanged, adding
 * no validation, caching or transformation of its own.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Pjyps_SalesPromotionInfoManager 的摘要说明
    /// </summary>
    public class Pjyps_SalesPromotionInfoManager
    {
        #region private IPjyps_SalesPromotionInfoService pjyps_SalesPromotionInfoService = factory.CreatePjyps_SalesPromotionInfoService();
        /// <summary>
        /// Static initializers run in declaration order, so this line has to come before the
        /// service field that uses it; reordering would make factory null when the service is
        /// created and break the whole type.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// The one service instance behind every method below; being static, it lives as long as
        /// the type and is shared across threads.
        /// </summary>
        private static IPjyps_SalesPromotionInfoService pjyps_SalesPromotionInfoService = factory.CreatePjyps_SalesPromotionInfoService();
        #endregion

        #region AddPjyps_SalesPromotionInfo 增加新的一条记录

        /// <summary>
        /// AddPjyps_SalesPromotionInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="pjyps_SalesPromotionInfo">pjyps_SalesPromotionInfo 实体</param>
        /// <returns>Pjyps_SalesPromotionInfo实体</returns>
        public static Pjyps_SalesPromotionInfo AddPjyps_SalesPromotionInfo(Pjyps_SalesPromotionInfo pjyps_SalesPromotionInfo)
        {
            // Returns the entity the service gives back; the argument is not checked here.
            return pjyps_SalesPromotionInfoService.AddPjyps_SalesPromotionInfo(pjyps_SalesPromotionInfo);
        }

        /// <summary>
        /// AddPjyps_SalesPromotionInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="title">公告标题</param>
        /// <param name="content">公告内容</param>
        /// <param name="applyTime">公告时间</param>
        /// <param name="pjyps">公告人</param>
        /// <returns>Pjyps_SalesPromotionInfo实体</returns>
        public static Pjyps_SalesPromotionInfo AddPjyps_SalesPromotionInfo(string title, string content, DateTime applyTime, int pjyps)
        {
            // title and content are both strings, so swapping them compiles but stores the body as
            // the heading. applyTime is stored as passed; no current time is filled in here.
            return pjyps_SalesPromotionInfoService.AddPjyps_SalesPromotionInfo(title, content, applyTime, pjyps);
        }
        #endregion

        #region UpdatePjyps_SalesPromotionInfo 按照实体更新某条记录

        /// <summary>
        /// UpdatePjyps_SalesPromotionInfo 按照实体更新某条记录
        /// </summary>
        /// <param name="pjyps_SalesPromotionInfo">pjyps_SalesPromotionInfo 实体</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdatePjyps_SalesPromotionInfo(Pjyps_SalesPromotionInfo pjyps_SalesPromotionInfo)
        {
            // The success code is returned exactly as the service reports it; callers must check
            // it themselves.
            return pjyps_SalesPromotionInfoService.UpdatePjyps_SalesPromotionInfo(pjyps_SalesPromotionInfo);
        }

        /// <summary>
        /// UpdatePjyps_SalesPromotionInfo 按照条件更新某条记录
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="title">公告标题</param>
        /// <param name="content">公告内容</param>
        /// <param name="applyTime">公告时间</param>
        /// <param name="pjyps">公告人</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdatePjyps_SalesPromotionInfo(int id, string title, string content, DateTime applyTime, int pjyps)
        {
            // id and pjyps are both ints and the only ints here, so keep them in this order;
            // swapped, the call would update another notice or assign it to another poster.
            return pjyps_SalesPromotionInfoService.UpdatePjyps_SalesPromotionInfo(id, title, content, applyTime, pjyps);
        }

        #endregion

        #region 删除Pjyps_SalesPromotionInfo DeletePjyps_SalesPromotionInfo

        /// <summary>
        /// DeletePjyps_SalesPromotionInfoById 删除某条记录
        /// </summary>
        /// <param name="id">编号.</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeletePjyps_SalesPromotionInfoById(int id)
        {
            // Removes one notice by its key; the result is forwarded unchanged.
            return pjyps_SalesPromotionInfoService.DeletePjyps_SalesPromotionInfoById(id);
        }

        /// <summary>
        /// 根据公告人删除Pjyps_SalesPromotionInfo
        /// </summary>
        /// <param name="pjyps">公告人</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeletePjyps_SalesPromotionInfoByPjypsUserInfo(int pjyps)
        {
            // Deletes by poster, so one call can remove every notice that poster has through the
            // service, not just one.
            return pjyps_SalesPromotionInfoService.DeletePjyps_SalesPromotionInfoByPjypsUserInfo(pjyps);
        }
        #endregion

        #region 根据条件查询Pjyps_SalesPromotionInfo info

        /// <summary>
        /// GetPjyps_SalesPromotionInfoById 根据条件查询实体Pjyps_SalesPromotionInfo
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>Pjyps_SalesPromotionInfo实体</returns>
        public static Pjyps_SalesPromotionInfo GetPjyps_SalesPromotionInfoById(int id)
        {
            // Single-record lookup; the outcome for an unknown id is whatever the service returns.
            return pjyps_SalesPromotionInfoService.GetPjyps_SalesPromotionInfoById(id);
        }

        /// <summary>
        /// GetPjyps_SalesPromotionInfoByPjypsUserInfo 根据条件查询实体Pjyps_SalesPromotionInfo
        /// </summary>
        /// <param name="pjyps">公告人</param>
        /// <returns>IList Pjyps_SalesPromotionInfo</returns>
        public static IList<Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfoByPjypsUserInfo(int pjyps)
        {
            // Returns a list because one poster can own many notices.
            return pjyps_SalesPromotionInfoService.GetPjyps_SalesPromotionInfoByPjypsUserInfo(pjyps);
        }
        #endregion

        #region 根据条件获取Pjyps_SalesPromotionInfo 列表

        /// <summary>
        /// GetPjyps_SalesPromotionInfos 获取所有的记录
        /// </summary>
        /// <returns>IList Pjyps_SalesPromotionInfo</returns>
        public static IList<Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfos()
        {
            // Loads the whole set at once; use the paged method below to limit how many records
            // come back.
            return pjyps_SalesPromotionInfoService.GetPjyps_SalesPromotionInfos();
        }

        /// <summary>
        /// GetPjyps_SalesPromotionInfoByPages 获取所有的记录(带分页存储过程)
        /// </summary>
        /// <param name="pageIndex">pageIndex 所选中的页索引(最小值为0)</param>
        /// <param name="pageSize">pageSize 每页显示的大小</param>
        /// <param name="count">count 返回总记录数</param>
        /// <returns>IList Pjyps_SalesPromotionInfo</returns>
        public static IList<Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // pageIndex starts at 0, so pageIndex 2 with pageSize 20 asks for the third page, rows
            // 41 to 60. count is an out argument the service sets to the total, for computing the
            // page total.
            return pjyps_SalesPromotionInfoService.GetPjyps_SalesPromotionInfoByPages(pageIndex, pageSize, out count);
        }

        /// <summary>
        /// GetPjyps_SalesPromotionInfoBySorted 获取所有的记录(排序)
        /// </summary>
        /// <param name="pjyps_SalesPromotionInfoFields">排序</param>
        /// <returns>IList Pjyps_SalesPromotionInfo</returns>
        public static IList<Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfoBySorted(Pjyps_SalesPromotionInfoFields pjyps_SalesPromotionInfoFields)
        {
            // Picks only the sort field; the direction is left to the service, and the method
            // below chooses it explicitly.
            return pjyps_SalesPromotionInfoService.GetPjyps_SalesPromotionInfoBySorted(pjyps_SalesPromotionInfoFields);
        }

        /// <summary>
        /// GetPjyps_SalesPromotionInfoBySortedAndOrder 获取所有的记录(排序,正序，倒序)
        /// </summary>
        /// <param name="pjyps_SalesPromotionInfoFields">排序</param>
        /// <param name="sortOrderEnum">正序，倒序</param>
        /// <returns>IList Pjyps_SalesPromotionInfo</returns>
        public static IList<Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfoBySortedAndOrder(Pjyps_SalesPromotionInfoFields pjyps_SalesPromotionInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Same as the field-only sort above, plus an explicit ascending or descending choice
            // through sortOrderEnum.
            return pjyps_SalesPromotionInfoService.GetPjyps_SalesPromotionInfoBySortedAndOrder(pjyps_SalesPromotionInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
