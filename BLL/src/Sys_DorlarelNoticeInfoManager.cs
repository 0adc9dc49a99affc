/*
 * Forwards static add, update, delete and query calls for Sys_DorlarelNoticeInfo records to one
 * ISys_DorlarelNoticeInfoService. That service is obtained once, on first use of the class, from
 * an IFactory created by CommonFactory. Besides id, sys_Admin, full, paged and sorted queries, the
 * class exposes a top-seven list by applyTime. Its limit and ordering are applied by the service.
 * Each method is a single call, so arguments, results and exceptions pass through unchanged.
 */
using System;
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
    /// <summary>
    /// Sys_DorlarelNoticeInfo业务逻辑层对象
    /// </summary>
    public class Sys_DorlarelNoticeInfoManager
    {
        #region 静态工厂方法 获取ISys_DorlarelNoticeInfoService接口的实现类对象
        /// <summary>
        /// Kept above the service field because static initializers run in order and the next line
        /// reads this value. If CreateFactory fails, every later use of the class throws
        /// TypeInitializationException.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();                        //创建对象工厂类对象
        /// <summary>
        /// This is the one service object all methods in this class call.
        /// </summary>
        private static ISys_DorlarelNoticeInfoService sys_DorlarelNoticeInfoService = factory.CreateSys_DorlarelNoticeInfoService();  //创建数据访问接口的实现类对象

        #endregion

        #region 添加Sys_DorlarelNoticeInfo
        /// <summary>
        /// 添加Sys_DorlarelNoticeInfo
        /// </summary> 	
        /// <param name="sys_DorlarelNoticeInfo">添加的Sys_DorlarelNoticeInfo对象</param>
        public static Model.Sys_DorlarelNoticeInfo AddSys_DorlarelNoticeInfo(Model.Sys_DorlarelNoticeInfo sys_DorlarelNoticeInfo)
        {
            // Returns the service's object for the insert without inspecting it.
            return sys_DorlarelNoticeInfoService.AddSys_DorlarelNoticeInfo(sys_DorlarelNoticeInfo);
        }
        /// <summary>
        /// 添加Sys_DorlarelNoticeInfo
        /// </summary> 	
        public static Model.Sys_DorlarelNoticeInfo AddSys_DorlarelNoticeInfo(string title, string content, DateTime applyTime, int sys_Admin)
        {
            // Positional overload: title and content are both strings, so swapping them at a call
            // site would compile and store each in the other's place. applyTime is taken as given,
            // and nothing here substitutes the current time.
            return sys_DorlarelNoticeInfoService.AddSys_DorlarelNoticeInfo(title, content, applyTime, sys_Admin);
        }
        #endregion

        #region 更新Sys_DorlarelNoticeInfo
        /// <summary>
        /// 更新Sys_DorlarelNoticeInfo
        /// </summary> 	
        /// <param name="sys_DorlarelNoticeInfo">更新的Sys_DorlarelNoticeInfo对象</param>
        public static int UpdateSys_DorlarelNoticeInfo(Model.Sys_DorlarelNoticeInfo sys_DorlarelNoticeInfo)
        {
            // The int from the service is returned unchanged.
            return sys_DorlarelNoticeInfoService.UpdateSys_DorlarelNoticeInfo(sys_DorlarelNoticeInfo);
        }
        /// <summary>
        /// 更新Sys_DorlarelNoticeInfo
        /// </summary> 	
        public static int UpdateSys_DorlarelNoticeInfo(int id, string title, string content, DateTime applyTime, int sys_Admin)
        {
            // id selects the record, followed by the same four values in the same order as the add
            // overload.
            return sys_DorlarelNoticeInfoService.UpdateSys_DorlarelNoticeInfo(id, title, content, applyTime, sys_Admin);
        }
        #endregion

        #region 删除Sys_DorlarelNoticeInfo
        /// <summary>
        /// 根据Id删除Sys_DorlarelNoticeInfo
        /// </summary> 	
        public static int DeleteSys_DorlarelNoticeInfoById(int id)
        {
            // Deletes one record by id through the service.
            return sys_DorlarelNoticeInfoService.DeleteSys_DorlarelNoticeInfoById(id);
        }

        /// <summary>
        /// 根据Sys_Admin删除Sys_DorlarelNoticeInfo
        /// </summary> 	
        public static int DeleteSys_DorlarelNoticeInfoBySys_AdminInfo(int sys_Admin)
        {
            // Deletes by sys_Admin, so the service decides how many notices one call removes.
            return sys_DorlarelNoticeInfoService.DeleteSys_DorlarelNoticeInfoBySys_AdminInfo(sys_Admin);
        }

        #endregion

        #region 根据主键查询Sys_DorlarelNoticeInfo实体

        /// <summary>
        /// 根据Id查询Sys_DorlarelNoticeInfo实体
        /// </summary> 	
        public static Model.Sys_DorlarelNoticeInfo GetSys_DorlarelNoticeInfoById(int id)
        {
            // Lookup by id. A missing id yields whatever the service returns.
            return sys_DorlarelNoticeInfoService.GetSys_DorlarelNoticeInfoById(id);
        }
        #endregion

        #region 根据Sys_Admin外键查询Sys_DorlarelNoticeInfo实体列表

        /// <summary>
        /// 根据Sys_Admin外键查询Sys_DorlarelNoticeInfo实体列表
        /// </summary> 	
        public static IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoBySys_AdminInfo(int sys_Admin)
        {
            // Returns the service's list for sys_Admin unchanged.
            return sys_DorlarelNoticeInfoService.GetSys_DorlarelNoticeInfoBySys_AdminInfo(sys_Admin);
        }

        #endregion

        #region 查询全部Sys_DorlarelNoticeInfo实体列表
        /// <summary>
        /// 查询全部Sys_DorlarelNoticeInfo实体列表
        /// </summary> 	
        public static IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfos()
        {
            // Fetches all notices with no limit applied here.
            return sys_DorlarelNoticeInfoService.GetSys_DorlarelNoticeInfos();
        }
        #endregion

        #region 查询Sys_DorlarelNoticeInfo分页实体列表
        /// <summary>
        /// 查询Sys_DorlarelNoticeInfo分页实体列表
        /// </summary> 	
        public static IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is written only by the service through the forwarded out argument.
            return sys_DorlarelNoticeInfoService.GetSys_DorlarelNoticeInfoByPages(pageIndex, pageSize, out count);
        }
        #endregion

        #region 查询Sys_DorlarelNoticeInfo排序实体列表
        /// <summary>
        /// 查询Sys_DorlarelNoticeInfo排序实体列表
        /// </summary> 	
        public static IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoBySorted(Model.Sys_DorlarelNoticeInfoFields sys_DorlarelNoticeInfoFields)
        {
            // The sort column is chosen via Sys_DorlarelNoticeInfoFields, and the direction is
            // left to the service.
            return sys_DorlarelNoticeInfoService.GetSys_DorlarelNoticeInfoBySorted(sys_DorlarelNoticeInfoFields);
        }

        /// <summary>
        /// 查询Sys_DorlarelNoticeInfo排序实体列表
        /// </summary> 	
        public static IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoBySortedAndOrder(Model.Sys_DorlarelNoticeInfoFields sys_DorlarelNoticeInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Like the previous query, but with an explicit SortOrderEnum.
            return sys_DorlarelNoticeInfoService.GetSys_DorlarelNoticeInfoBySortedAndOrder(sys_DorlarelNoticeInfoFields, sortOrderEnum);
        }
        #endregion
        #region 查询全部Sys_DorlarelNoticeInfo实体中前七项按applytime排序的列表
        /// <summary>
        /// 查询全部Sys_DorlarelNoticeInfo实体中前七项按applytime排序的列表
        /// </summary> 	
        public static IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoTop7ByApplyTime()
        {
            // Takes no arguments. Both the count of seven and the ordering by applyTime live in
            // the service method, and this method returns its list without trimming or re-sorting.
            return sys_DorlarelNoticeInfoService.GetSys_DorlarelNoticeInfoTop7ByApplyTime();
        }
        #endregion
        
    }
}
