using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using IDAL;
using Model;
using Factory;
namespace BLL
{
    /// <summary>
    /// Cfb_CfjgAcountInfo管理类
    /// </summary>
    public class Cfb_CfjgAcountInfoManager
    {
        #region 成员变量

        /// <summary>
        /// Same pattern as the other managers: one factory per class, created during static
        /// initialization. A failure here makes the whole class unusable.
        /// </summary>
        private readonly static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This must follow the factory field because static initializers run in declaration order.
        /// The resulting service instance is shared across all requests.
        /// </summary>
        private readonly static ICfb_CfjgAcountInfoService cfb_CfjgAcountInfoService = factory.CreateCfb_CfjgAcountInfoService();

        #endregion
        #region Add

        /// <summary>
        /// 添加Cfb_CfjgAcountInfo
        /// </summary>
        /// <param name="cfb_CfjgAcountInfo">Cfb_CfjgAcountInfo</param>
        /// <returns>返回添加的Cfb_CfjgAcountInfo</returns>
        public static Model.Cfb_CfjgAcountInfo AddCfb_CfjgAcountInfo(Model.Cfb_CfjgAcountInfo cfb_CfjgAcountInfo)
        {
            return cfb_CfjgAcountInfoService.AddCfb_CfjgAcountInfo(cfb_CfjgAcountInfo);
        }

        /// <summary>
        /// 添加Cfb_CfjgAcountInfo
        /// </summary>
        /// <param name="sydania">Cfb_UserInfo对象(UserCFB_UserId)</param>
        /// <param name="cfb_cfjgLoginName">法人登录名</param>
        /// <param name="balance">账户金额额度</param>
        /// <param name="subTime">出入款</param>
        /// <returns>返回添加的Cfb_CfjgAcountInfo</returns>
        public static Model.Cfb_CfjgAcountInfo AddCfb_CfjgAcountInfo(int sydania, string cfb_cfjgLoginName, decimal balance, DateTime subTime)
        {
            // balance is a decimal, so amounts keep their exact base-10 value, with no binary
            // rounding. This layer places no sign or range limit on the amount, and subTime is
            // stored exactly as supplied.
            return cfb_CfjgAcountInfoService.AddCfb_CfjgAcountInfo(sydania, cfb_cfjgLoginName, balance, subTime);
        }

        #endregion

        #region Update

        /// <summary>
        /// 更新Cfb_CfjgAcountInfo
        /// </summary>
        /// <param name="cfb_CfjgAcountInfo">Cfb_CfjgAcountInfo</param>
        /// <returns>>0：成功，小于等于0：失败</returns>
        public static int UpdateCfb_CfjgAcountInfo(Model.Cfb_CfjgAcountInfo cfb_CfjgAcountInfo)
        {
            return cfb_CfjgAcountInfoService.UpdateCfb_CfjgAcountInfo(cfb_CfjgAcountInfo);
        }

        /// <summary>
        /// 更新Cfb_CfjgAcountInfo
        /// </summary>
        /// <param name="sydania">Cfb_UserInfo对象(UserCFB_UserId)</param>
        /// <param name="cfb_cfjgLoginName">法人登录名</param>
        /// <param name="balance">账户金额额度</param>
        /// <param name="subTime">出入款</param>
        /// <returns>>0：成功，小于等于0：失败</returns>
        public static int UpdateCfb_CfjgAcountInfo(int id, int sydania, string cfb_cfjgLoginName, decimal balance, DateTime subTime)
        {
            // This overwrites the stored balance with the value given rather than adding to it. A
            // caller applying a change must read the current balance, compute the new total and
            // pass that in.
            return cfb_CfjgAcountInfoService.UpdateCfb_CfjgAcountInfo(id, sydania, cfb_cfjgLoginName, balance, subTime);
        }
        #endregion

        #region Delete

        /// <summary>
        /// 删除Cfb_CfjgAcountInfo
        /// </summary>
        /// <returns>>0：成功，小于等于0：失败</returns>
        public static int DeleteCfb_CfjgAcountInfoById(int id)
        {
            return cfb_CfjgAcountInfoService.DeleteCfb_CfjgAcountInfoById(id);
        }

        /// <summary>
        /// 删除Cfb_CfjgAcountInfo
        /// </summary>
        /// <param name="sydania">Cfb_UserInfo对象(UserCFB_UserId)</param>
        public static int DeleteCfb_CfjgAcountInfoBySydaniaUserInfo(int sydania)
        {
            // This deletes every account row linked to the given sydania value. The result is a
            // count-style int, where a value greater than zero means at least one row was
            // affected.
            return cfb_CfjgAcountInfoService.DeleteCfb_CfjgAcountInfoBySydaniaUserInfo(sydania);
        }

        #endregion

        #region GetModel

        /// <summary>
        /// 得到Cfb_CfjgAcountInfo
        /// </summary>
        public static Model.Cfb_CfjgAcountInfo GetCfb_CfjgAcountInfoById(int id)
        {
            return cfb_CfjgAcountInfoService.GetCfb_CfjgAcountInfoById(id);
        }

        /// <summary>
        /// 得到Cfb_CfjgAcountInfo
        /// </summary>
        /// <param name="sydania">Cfb_UserInfo对象(UserCFB_UserId)</param>
        /// <returns>由Cfb_CfjgAcountInfo组成的泛型对象</returns>
        public static IList<Model.Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfoBySydaniaUserInfo(int sydania)
        {
            // This returns a list because one sydania value may map to several account rows.
            return cfb_CfjgAcountInfoService.GetCfb_CfjgAcountInfoBySydaniaUserInfo(sydania);
        }
        #endregion

        #region GetModelList

        /// <summary>
        /// 得到Cfb_CfjgAcountInfo的泛型对象
        /// </summary>
        /// <returns>由Cfb_CfjgAcountInfo组成的泛型对象</returns>
        public static IList<Model.Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfos()
        {
            return cfb_CfjgAcountInfoService.GetCfb_CfjgAcountInfos();
        }

        /// <summary>
        /// 得到支持分页的Cfb_CfjgAcountInfo的泛型对象
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页容纳条数</param>
        /// <param name="count">输出记录总数</param>
        /// <returns>由Cfb_CfjgAcountInfo支持分页的泛型对象</returns>
        public static IList<Model.Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count receives the total number of rows across all pages. For example, 23 rows with
            // pageSize 10 gives 3 pages, the last holding 3 rows.
            return cfb_CfjgAcountInfoService.GetCfb_CfjgAcountInfoByPages(pageIndex, pageSize, out count);
        }

        /// <summary>
        /// 得到排序的Cfb_CfjgAcountInfo的泛型对象
        /// </summary>
        /// <param name="cfb_CfjgAcountInfoFields">Cfb_CfjgAcountInfo排序字段</param>
        /// <returns>由Cfb_CfjgAcountInfo排序的泛型对象</returns>
        public static IList<Model.Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfoBySorted(Model.Cfb_CfjgAcountInfoFields cfb_CfjgAcountInfoFields)
        {
            return cfb_CfjgAcountInfoService.GetCfb_CfjgAcountInfoBySorted(cfb_CfjgAcountInfoFields);
        }

        /// <summary>
        /// 得到排序的Cfb_CfjgAcountInfo的泛型对象
        /// </summary>
        /// <param name="cfb_CfjgAcountInfoFields">Cfb_CfjgAcountInfo排序字段</param>
        /// <param name="sortOrderEnum">排序顺序，升序/降序</param>
        /// <returns>由Cfb_CfjgAcountInfo排序的泛型对象</returns>
        public static IList<Model.Cfb_CfjgAcountInfo> GetCfb_CfjgAcountInfoBySortedAndOrder(Model.Cfb_CfjgAcountInfoFields cfb_CfjgAcountInfoFields, SortOrderEnum sortOrderEnum)
        {
            return cfb_CfjgAcountInfoService.GetCfb_CfjgAcountInfoBySortedAndOrder(cfb_CfjgAcountInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
