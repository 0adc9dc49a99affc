using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Beltefen_NewsInfoManager 的摘要说明
    /// </summary>
    public class Beltefen_NewsInfoManager
    {
        #region private IBeltefen_NewsInfoService beltefen_NewsInfoService = factory.CreateBeltefen_NewsInfoService();
        /// <summary>
        /// This must stay above the service field, which is built from it during static
        /// initialization.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This is a single shared service instance for all news operations.
        /// </summary>
        private static IBeltefen_NewsInfoService beltefen_NewsInfoService = factory.CreateBeltefen_NewsInfoService();
        #endregion

        #region AddBeltefen_NewsInfo 增加新的一条记录

        /// <summary>
        /// AddBeltefen_NewsInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="beltefen_NewsInfo">beltefen_NewsInfo 实体</param>
        /// <returns>Beltefen_NewsInfo实体</returns>
        public static Beltefen_NewsInfo AddBeltefen_NewsInfo(Beltefen_NewsInfo beltefen_NewsInfo)
        {
            // The entity is passed through unchecked.
            return beltefen_NewsInfoService.AddBeltefen_NewsInfo(beltefen_NewsInfo);
        }

        /// <summary>
        /// AddBeltefen_NewsInfo 增加新的一条新的记录
        /// </summary>
        /// <param name="title">公告标题</param>
        /// <param name="content">公告内容</param>
        /// <param name="applyTime">公告时间</param>
        /// <param name="beltefen">公告人</param>
        /// <returns>Beltefen_NewsInfo实体</returns>
        public static Beltefen_NewsInfo AddBeltefen_NewsInfo(string title, string content, DateTime applyTime, int beltefen)
        {
            // applyTime is taken as given, and title and content are both strings, so keep their
            // order.
            return beltefen_NewsInfoService.AddBeltefen_NewsInfo(title, content, applyTime, beltefen);
        }
        #endregion

        #region UpdateBeltefen_NewsInfo 按照实体更新某条记录

        /// <summary>
        /// UpdateBeltefen_NewsInfo 按照实体更新某条记录
        /// </summary>
        /// <param name="beltefen_NewsInfo">beltefen_NewsInfo 实体</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdateBeltefen_NewsInfo(Beltefen_NewsInfo beltefen_NewsInfo)
        {
            // The service count is returned directly.
            return beltefen_NewsInfoService.UpdateBeltefen_NewsInfo(beltefen_NewsInfo);
        }

        /// <summary>
        /// UpdateBeltefen_NewsInfo 按照条件更新某条记录
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="title">公告标题</param>
        /// <param name="content">公告内容</param>
        /// <param name="applyTime">公告时间</param>
        /// <param name="beltefen">公告人</param>
        /// <returns>1：成功，0：失败</returns>
        public static int UpdateBeltefen_NewsInfo(int id, string title, string content, DateTime applyTime, int beltefen)
        {
            // The id selects the row; the remaining values overwrite the stored ones.
            return beltefen_NewsInfoService.UpdateBeltefen_NewsInfo(id, title, content, applyTime, beltefen);
        }

        #endregion

        #region 删除Jsxx_NewsInfo DeleteBeltefen_NewsInfo

        /// <summary>
        /// DeleteBeltefen_NewsInfoById 删除某条记录
        /// </summary>
        /// <param name="id">编号.</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteBeltefen_NewsInfoById(int id)
        {
            return beltefen_NewsInfoService.DeleteBeltefen_NewsInfoById(id);
        }

        /// <summary>
        /// 根据公告人删除Jsxx_NewsInfo
        /// </summary>
        /// <param name="beltefen">公告人</param>
        /// <returns>1：成功，0：失败</returns>
        public static int DeleteBeltefen_NewsInfoByBeltefenUserInfo(int beltefen)
        {
            // This removes all news posted by that beltefen user.
            return beltefen_NewsInfoService.DeleteBeltefen_NewsInfoByBeltefenUserInfo(beltefen);
        }
        #endregion

        #region 根据条件查询Jsxx_NewsInfo info

        /// <summary>
        /// GetBeltefen_NewsInfoById 根据条件查询实体Jsxx_NewsInfo
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>Beltefen_NewsInfo实体</returns>
        public static Beltefen_NewsInfo GetBeltefen_NewsInfoById(int id)
        {
            // The result for an unknown id is not checked here.
            return beltefen_NewsInfoService.GetBeltefen_NewsInfoById(id);
        }

        /// <summary>
        /// GetBeltefen_NewsInfoByBeltefenUserInfo 根据条件查询实体Jsxx_NewsInfo
        /// </summary>
        /// <param name="beltefen">公告人</param>
        /// <returns>IList Beltefen_NewsInfo</returns>
        public static IList<Beltefen_NewsInfo> GetBeltefen_NewsInfoByBeltefenUserInfo(int beltefen)
        {
            return beltefen_NewsInfoService.GetBeltefen_NewsInfoByBeltefenUserInfo(beltefen);
        }
        #endregion

        #region 根据条件获取Jsxx_NewsInfo 列表

        /// <summary>
        /// GetBeltefen_NewsInfos 获取所有的记录
        /// </summary>
        /// <returns>IList Beltefen_NewsInfo</returns>
        public static IList<Beltefen_NewsInfo> GetBeltefen_NewsInfos()
        {
            // This returns every news row, unpaged.
            return beltefen_NewsInfoService.GetBeltefen_NewsInfos();
        }

        /// <summary>
        /// GetBeltefen_NewsInfoByPages 获取所有的记录(带分页存储过程)
        /// </summary>
        /// <param name="pageIndex">pageIndex 所选中的页索引(最小值为0)</param>
        /// <param name="pageSize">pageSize 每页显示的大小</param>
        /// <param name="count">count 返回总记录数</param>
        /// <returns>IList Beltefen_NewsInfo</returns>
        public static IList<Beltefen_NewsInfo> GetBeltefen_NewsInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The out count comes from the service, and the page index starts at 0.
            return beltefen_NewsInfoService.GetBeltefen_NewsInfoByPages(pageIndex, pageSize, out count);
        }

        /// <summary>
        /// GetBeltefen_NewsInfoBySorted 获取所有的记录(排序)
        /// </summary>
        /// <param name="beltefen_NewsInfoFields">排序</param>
        /// <returns>IList Beltefen_NewsInfo</returns>
        public static IList<Beltefen_NewsInfo> GetBeltefen_NewsInfoBySorted(Beltefen_NewsInfoFields beltefen_NewsInfoFields)
        {
            return beltefen_NewsInfoService.GetBeltefen_NewsInfoBySorted(beltefen_NewsInfoFields);
        }

        /// <summary>
        /// GetBeltefen_NewsInfoBySortedAndOrder 获取所有的记录(排序,正序，倒序)
        /// </summary>
        /// <param name="beltefen_NewsInfoFields">排序</param>
        /// <param name="sortOrderEnum">正序，倒序</param>
        /// <returns>IList Beltefen_NewsInfo</returns>
        public static IList<Beltefen_NewsInfo> GetBeltefen_NewsInfoBySortedAndOrder(Beltefen_NewsInfoFields beltefen_NewsInfoFields, SortOrderEnum sortOrderEnum)
        {
            // The sort field and direction pass straight through.
            return beltefen_NewsInfoService.GetBeltefen_NewsInfoBySortedAndOrder(beltefen_NewsInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
