/*
 * Gives static add, update, delete and query access to UsedCarBranchInfo records through a single
 * IUsedCarBranchInfoService. The service is created at static initialization via an IFactory from
 * CommonFactory. Each method forwards its arguments in order and returns the service's result or
 * exception untouched. Queries cover id, province, city, moAdmin and area, plus full, paged and
 * sorted lists. Two extra province and city queries call separate NotAll service methods, so any
 * difference in their results is defined there, not here.
 */
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
    /// <summary>
    /// UsedCarBranchInfo业务逻辑层对象
    /// </summary>
    public class UsedCarBranchInfoManager
    {
        #region 静态工厂方法 获取IUsedCarBranchInfoService接口的实现类对象
        /// <summary>
        /// Static fields initialize top to bottom, so this must stay above the service field, which
        /// calls it. A failure in CreateFactory leaves the class failing with
        /// TypeInitializationException on every later call.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();                        //创建对象工厂类对象
        /// <summary>
        /// This is the single service instance behind every method below, and it is never
        /// reassigned.
        /// </summary>
        private static IUsedCarBranchInfoService usedCarBranchInfoService = factory.CreateUsedCarBranchInfoService();  //创建数据访问接口的实现类对象

        #endregion

        #region 添加UsedCarBranchInfo
        /// <summary>
        /// 添加UsedCarBranchInfo
        /// </summary> 	
        /// <param name="usedCarBranchInfo">添加的UsedCarBranchInfo对象</param>
        public static Model.UsedCarBranchInfo AddUsedCarBranchInfo(Model.UsedCarBranchInfo usedCarBranchInfo)
        {
            // Returns whatever the service produces for the insert.
            return usedCarBranchInfoService.AddUsedCarBranchInfo(usedCarBranchInfo);
        }
        /// <summary>
        /// 添加UsedCarBranchInfo
        /// </summary> 	
        public static Model.UsedCarBranchInfo AddUsedCarBranchInfo(string branchName, string introduce, int province, int city, string linkMen, string linkTel, string fax, string mobile, string address, string postNum, int moAdmin, string logo, int click, bool isFaithUser, bool isAuditing, bool isDiamondUser, int userMoney, int area)
        {
            // Eighteen positional arguments, with long runs of one type. The strings include
            // linkTel, fax, mobile, address and postNum; the ints include province, city, moAdmin,
            // click, userMoney and area; and isFaithUser, isAuditing and isDiamondUser are three
            // adjacent bools. Any reordering at a call site would compile and misplace values.
            // Unlike the school overloads, postNum here is a string.
            return usedCarBranchInfoService.AddUsedCarBranchInfo(branchName, introduce, province, city, linkMen, linkTel, fax, mobile, address, postNum, moAdmin, logo, click, isFaithUser, isAuditing, isDiamondUser, userMoney, area);
        }
        #endregion

        #region 更新UsedCarBranchInfo
        /// <summary>
        /// 更新UsedCarBranchInfo
        /// </summary> 	
        /// <param name="usedCarBranchInfo">更新的UsedCarBranchInfo对象</param>
        public static int UpdateUsedCarBranchInfo(Model.UsedCarBranchInfo usedCarBranchInfo)
        {
            // Returns the service's int result unchanged.
            return usedCarBranchInfoService.UpdateUsedCarBranchInfo(usedCarBranchInfo);
        }
        /// <summary>
        /// 更新UsedCarBranchInfo
        /// </summary> 	
        public static int UpdateUsedCarBranchInfo(int id, string branchName, string introduce, int province, int city, string linkMen, string linkTel, string fax, string mobile, string address, string postNum, int moAdmin, string logo, int click, bool isFaithUser, bool isAuditing, bool isDiamondUser, int userMoney, int area)
        {
            // The add overload's parameters preceded by id. Keep the three adjacent bools and the
            // many ints in exactly this order.
            return usedCarBranchInfoService.UpdateUsedCarBranchInfo(id, branchName, introduce, province, city, linkMen, linkTel, fax, mobile, address, postNum, moAdmin, logo, click, isFaithUser, isAuditing, isDiamondUser, userMoney, area);
        }
        #endregion

        #region 删除UsedCarBranchInfo
        /// <summary>
        /// 根据Id删除UsedCarBranchInfo
        /// </summary> 	
        public static int DeleteUsedCarBranchInfoById(int id)
        {
            // Deletes one record by primary key.
            return usedCarBranchInfoService.DeleteUsedCarBranchInfoById(id);
        }

        /// <summary>
        /// 根据Province删除UsedCarBranchInfo
        /// </summary> 	
        public static int DeleteUsedCarBranchInfoByProvinceInfo(int province)
        {
            // Deletes by province, so the service decides the number of branches removed.
            return usedCarBranchInfoService.DeleteUsedCarBranchInfoByProvinceInfo(province);
        }

        /// <summary>
        /// 根据City删除UsedCarBranchInfo
        /// </summary> 	
        public static int DeleteUsedCarBranchInfoByCityInfo(int city)
        {
            // Same as the province delete, keyed on city.
            return usedCarBranchInfoService.DeleteUsedCarBranchInfoByCityInfo(city);
        }

        /// <summary>
        /// 根据Mo_Admin删除UsedCarBranchInfo
        /// </summary> 	
        public static int DeleteUsedCarBranchInfoByMo_AdminInfo(int moAdmin)
        {
            // Deletes by moAdmin through the service.
            return usedCarBranchInfoService.DeleteUsedCarBranchInfoByMo_AdminInfo(moAdmin);
        }

        /// <summary>
        /// 根据Area删除UsedCarBranchInfo
        /// </summary> 	
        public static int DeleteUsedCarBranchInfoByAreaInfo(int area)
        {
            // Deletes by area through the service.
            return usedCarBranchInfoService.DeleteUsedCarBranchInfoByAreaInfo(area);
        }

        #endregion

        #region 根据主键查询UsedCarBranchInfo实体

        /// <summary>
        /// 根据Id查询UsedCarBranchInfo实体
        /// </summary> 	
        public static Model.UsedCarBranchInfo GetUsedCarBranchInfoById(int id)
        {
            // Lookup by id. The result for a missing id comes from the service.
            return usedCarBranchInfoService.GetUsedCarBranchInfoById(id);
        }
        #endregion

        #region 根据Province外键查询UsedCarBranchInfo实体列表

        /// <summary>
        /// 根据Province外键查询UsedCarBranchInfo实体列表
        /// </summary> 	
        public static IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByProvinceInfo(int province)
        {
            // Returns the province-filtered list as the service gives it.
            return usedCarBranchInfoService.GetUsedCarBranchInfoByProvinceInfo(province);
        }

        #endregion

        #region 根据City外键查询UsedCarBranchInfo实体列表

        /// <summary>
        /// 根据City外键查询UsedCarBranchInfo实体列表
        /// </summary> 	
        public static IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByCityInfo(int city)
        {
            // Returns the city-filtered list as the service gives it.
            return usedCarBranchInfoService.GetUsedCarBranchInfoByCityInfo(city);
        }

        #endregion

        #region 根据Mo_Admin外键查询UsedCarBranchInfo实体列表

        /// <summary>
        /// 根据Mo_Admin外键查询UsedCarBranchInfo实体列表
        /// </summary> 	
        public static IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByMo_AdminInfo(int moAdmin)
        {
            // Returns the service's matches for moAdmin.
            return usedCarBranchInfoService.GetUsedCarBranchInfoByMo_AdminInfo(moAdmin);
        }

        #endregion

        #region 根据Area外键查询UsedCarBranchInfo实体列表

        /// <summary>
        /// 根据Area外键查询UsedCarBranchInfo实体列表
        /// </summary> 	
        public static IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByAreaInfo(int area)
        {
            // Returns the service's matches for area.
            return usedCarBranchInfoService.GetUsedCarBranchInfoByAreaInfo(area);
        }

        #endregion

        #region 查询全部UsedCarBranchInfo实体列表
        /// <summary>
        /// 查询全部UsedCarBranchInfo实体列表
        /// </summary> 	
        public static IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfos()
        {
            // Fetches every record, with no paging applied here.
            return usedCarBranchInfoService.GetUsedCarBranchInfos();
        }
        #endregion

        #region 查询UsedCarBranchInfo分页实体列表
        /// <summary>
        /// 查询UsedCarBranchInfo分页实体列表
        /// </summary> 	
        public static IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is filled solely by the service through the forwarded out argument.
            return usedCarBranchInfoService.GetUsedCarBranchInfoByPages(pageIndex, pageSize, out count);
        }
        #endregion

        #region 查询UsedCarBranchInfo排序实体列表
        /// <summary>
        /// 查询UsedCarBranchInfo排序实体列表
        /// </summary> 	
        public static IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoBySorted(Model.UsedCarBranchInfoFields usedCarBranchInfoFields)
        {
            // The sort column comes from UsedCarBranchInfoFields, and the direction is left to the
            // service.
            return usedCarBranchInfoService.GetUsedCarBranchInfoBySorted(usedCarBranchInfoFields);
        }

        /// <summary>
        /// 查询UsedCarBranchInfo排序实体列表
        /// </summary> 	
        public static IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoBySortedAndOrder(Model.UsedCarBranchInfoFields usedCarBranchInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Like the previous query, but with the direction supplied through SortOrderEnum.
            return usedCarBranchInfoService.GetUsedCarBranchInfoBySortedAndOrder(usedCarBranchInfoFields, sortOrderEnum);
        }
        #endregion
        #region 根据Province外键查询UsedCarBranchInfo实体列表
        /// <summary>
        /// 根据Province外键查询UsedCarBranchInfo实体列表(去除“全部”选项的)
        /// </summary> 	
        public static IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByProvinceInfoNotAll(int province)
        {
            // Takes the same argument as GetUsedCarBranchInfoByProvinceInfo but calls a separate
            // service method. Callers who switch between the two change only which service query
            // runs, because nothing here filters the list.
            return usedCarBranchInfoService.GetUsedCarBranchInfoByProvinceInfoNotAll(province);
        }

        #endregion

        #region 根据City外键查询UsedCarBranchInfo实体列表
        /// <summary>
        /// 根据City外键查询UsedCarBranchInfo实体列表(去除“全部”选项的)
        /// </summary> 	
        public static IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByCityInfoNotAll(int city)
        {
            // The city counterpart of the previous method, likewise a direct call into its own
            // service query.
            return usedCarBranchInfoService.GetUsedCarBranchInfoByCityInfoNotAll(city);
        }

        #endregion
        

    }
}
