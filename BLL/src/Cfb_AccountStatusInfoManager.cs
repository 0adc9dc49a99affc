/*
 * Exposes static add, update, delete and lookup calls for Cfb_AccountStatusInfo records. Each call
 * forwards its arguments, in the same order, to one shared ICfb_AccountStatusInfoService and
 * returns what it gives back. Besides lookup by id, records can be deleted or listed by a status
 * value or a cfb_User value. No argument is validated in this class, so the service decides how
 * bad or missing values are handled.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using IDAL;
using Model;
using Factory;
namespace BLL
{
    /// <summary>
    /// Cfb_AccountStatusInfo管理类
    /// </summary>
    public class Cfb_AccountStatusInfoManager
    {
        #region 成员变量

        /// <summary>
        /// Must stay above the service field, because static initializers run top to bottom and the
        /// line below reads this value.
        /// </summary>
        private readonly static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Created once when the class is first touched, then reused by every method, including
        /// concurrent callers.
        /// </summary>
        private readonly static ICfb_AccountStatusInfoService cfb_AccountStatusInfoService = factory.CreateCfb_AccountStatusInfoService();

        #endregion
        #region Add

        /// <summary>
        /// 添加Cfb_AccountStatusInfo
        /// </summary>
        /// <param name="cfb_AccountStatusInfo">Cfb_AccountStatusInfo</param>
        /// <returns>返回添加的Cfb_AccountStatusInfo</returns>
        public static Model.Cfb_AccountStatusInfo AddCfb_AccountStatusInfo(Model.Cfb_AccountStatusInfo cfb_AccountStatusInfo)
        {
            return cfb_AccountStatusInfoService.AddCfb_AccountStatusInfo(cfb_AccountStatusInfo);
        }

        /// <summary>
        /// 添加Cfb_AccountStatusInfo
        /// </summary>
        /// <param name="status">Cfb_StatusInfo对象(CodeState)</param>
        /// <param name="balance">余额</param>
        /// <param name="replyTime">审核日期</param>
        /// <param name="cfb_User">Cfb_UserInfo对象(cfb_User)</param>
        /// <param name="accountType">充值执行类型</param>
        /// <returns>返回添加的Cfb_AccountStatusInfo</returns>
        public static Model.Cfb_AccountStatusInfo AddCfb_AccountStatusInfo(int status, decimal balance, DateTime replyTime, int cfb_User, bool accountType)
        {
            // Arguments go by position, and status and cfb_User are both int, so swapping them
            // still compiles but sends the wrong values. Keep the order status, balance,
            // replyTime, cfb_User, accountType.
            return cfb_AccountStatusInfoService.AddCfb_AccountStatusInfo(status, balance, replyTime, cfb_User, accountType);
        }

        #endregion

        #region Update

        /// <summary>
        /// 更新Cfb_AccountStatusInfo
        /// </summary>
        /// <param name="cfb_AccountStatusInfo">Cfb_AccountStatusInfo</param>
        /// <returns>>0：成功，小于等于0：失败</returns>
        public static int UpdateCfb_AccountStatusInfo(Model.Cfb_AccountStatusInfo cfb_AccountStatusInfo)
        {
            return cfb_AccountStatusInfoService.UpdateCfb_AccountStatusInfo(cfb_AccountStatusInfo);
        }

        /// <summary>
        /// 更新Cfb_AccountStatusInfo
        /// </summary>
        /// <param name="status">Cfb_StatusInfo对象(CodeState)</param>
        /// <param name="balance">余额</param>
        /// <param name="replyTime">审核日期</param>
        /// <param name="cfb_User">Cfb_UserInfo对象(cfb_User)</param>
        /// <param name="accountType">充值执行类型</param>
        /// <returns>>0：成功，小于等于0：失败</returns>
        public static int UpdateCfb_AccountStatusInfo(int id, int status, decimal balance, DateTime replyTime, int cfb_User, bool accountType)
        {
            // Takes the same five values in the same order as the Add overload, with id first to
            // select the record to change.
            return cfb_AccountStatusInfoService.UpdateCfb_AccountStatusInfo(id, status, balance, replyTime, cfb_User, accountType);
        }
        #endregion

        #region Delete

        /// <summary>
        /// 删除Cfb_AccountStatusInfo
        /// </summary>
        /// <returns>>0：成功，小于等于0：失败</returns>
        public static int DeleteCfb_AccountStatusInfoById(int id)
        {
            return cfb_AccountStatusInfoService.DeleteCfb_AccountStatusInfoById(id);
        }

        /// <summary>
        /// 删除Cfb_AccountStatusInfo
        /// </summary>
        /// <param name="status">Cfb_StatusInfo对象(CodeState)</param>
        public static int DeleteCfb_AccountStatusInfoByCfb_StatusInfo(int status)
        {
            // Takes a status value, not a row id, so which rows are removed is decided by the
            // service's match on that value. The resulting int is returned unchanged.
            return cfb_AccountStatusInfoService.DeleteCfb_AccountStatusInfoByCfb_StatusInfo(status);
        }
        /// <summary>
        /// 删除Cfb_AccountStatusInfo
        /// </summary>
        /// <param name="cfb_User">Cfb_UserInfo对象(cfb_User)</param>
        public static int DeleteCfb_AccountStatusInfoByCfb_UserInfo(int cfb_User)
        {
            // Same pattern as the status variant, keyed on the cfb_User value instead.
            return cfb_AccountStatusInfoService.DeleteCfb_AccountStatusInfoByCfb_UserInfo(cfb_User);
        }

        #endregion

        #region GetModel

        /// <summary>
        /// 得到Cfb_AccountStatusInfo
        /// </summary>
        public static Model.Cfb_AccountStatusInfo GetCfb_AccountStatusInfoById(int id)
        {
            // Returns a single model for one id. The Cfb_StatusInfo and Cfb_UserInfo lookups below
            // return lists instead.
            return cfb_AccountStatusInfoService.GetCfb_AccountStatusInfoById(id);
        }

        /// <summary>
        /// 得到Cfb_AccountStatusInfo
        /// </summary>
        /// <param name="status">Cfb_StatusInfo对象(CodeState)</param>
        /// <returns>由Cfb_AccountStatusInfo组成的泛型对象</returns>
        public static IList<Model.Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoByCfb_StatusInfo(int status)
        {
            // Returns a list, because one status value may match zero, one or several records.
            // Whether no match gives an empty list or null depends on the service.
            return cfb_AccountStatusInfoService.GetCfb_AccountStatusInfoByCfb_StatusInfo(status);
        }
        /// <summary>
        /// 得到Cfb_AccountStatusInfo
        /// </summary>
        /// <param name="cfb_User">Cfb_UserInfo对象(cfb_User)</param>
        /// <returns>由Cfb_AccountStatusInfo组成的泛型对象</returns>
        public static IList<Model.Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoByCfb_UserInfo(int cfb_User)
        {
            return cfb_AccountStatusInfoService.GetCfb_AccountStatusInfoByCfb_UserInfo(cfb_User);
        }
        #endregion

        #region GetModelList

        /// <summary>
        /// 得到Cfb_AccountStatusInfo的泛型对象
        /// </summary>
        /// <returns>由Cfb_AccountStatusInfo组成的泛型对象</returns>
        public static IList<Model.Cfb_AccountStatusInfo> GetCfb_AccountStatusInfos()
        {
            return cfb_AccountStatusInfoService.GetCfb_AccountStatusInfos();
        }

        /// <summary>
        /// 得到支持分页的Cfb_AccountStatusInfo的泛型对象
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页容纳条数</param>
        /// <param name="count">输出记录总数</param>
        /// <returns>由Cfb_AccountStatusInfo支持分页的泛型对象</returns>
        public static IList<Model.Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // For pageIndex 1 and pageSize 20, both values reach the service as given. The count
            // out parameter is filled only by the service and is never touched here.
            return cfb_AccountStatusInfoService.GetCfb_AccountStatusInfoByPages(pageIndex, pageSize, out count);
        }

        /// <summary>
        /// 得到排序的Cfb_AccountStatusInfo的泛型对象
        /// </summary>
        /// <param name="cfb_AccountStatusInfoFields">Cfb_AccountStatusInfo排序字段</param>
        /// <returns>由Cfb_AccountStatusInfo排序的泛型对象</returns>
        public static IList<Model.Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoBySorted(Model.Cfb_AccountStatusInfoFields cfb_AccountStatusInfoFields)
        {
            return cfb_AccountStatusInfoService.GetCfb_AccountStatusInfoBySorted(cfb_AccountStatusInfoFields);
        }

        /// <summary>
        /// 得到排序的Cfb_AccountStatusInfo的泛型对象
        /// </summary>
        /// <param name="cfb_AccountStatusInfoFields">Cfb_AccountStatusInfo排序字段</param>
        /// <param name="sortOrderEnum">排序顺序，升序/降序</param>
        /// <returns>由Cfb_AccountStatusInfo排序的泛型对象</returns>
        public static IList<Model.Cfb_AccountStatusInfo> GetCfb_AccountStatusInfoBySortedAndOrder(Model.Cfb_AccountStatusInfoFields cfb_AccountStatusInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Adds an explicit ascending or descending choice to the field used by
            // GetCfb_AccountStatusInfoBySorted.
            return cfb_AccountStatusInfoService.GetCfb_AccountStatusInfoBySortedAndOrder(cfb_AccountStatusInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
