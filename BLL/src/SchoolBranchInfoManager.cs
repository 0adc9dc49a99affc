/*
 * Offers static add, update, delete and query operations on SchoolBranchInfo records. Every method
 * forwards its arguments, in order, to one ISchoolBranchInfoService and returns that service's
 * result as is. The service is obtained once, at static initialization, from an IFactory created
 * by CommonFactory. Beyond plain key lookups, the class exposes combined name-and-region searches
 * and top-ten lists by city or province. Their matching rules and limits are applied by the
 * service, not here. Because no method validates input, callers get the service's own behaviour
 * for empty names, unknown keys and failures.
 */
using System;
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
    /// <summary>
    /// SchoolBranchInfo业务逻辑层对象
    /// </summary>
    public class SchoolBranchInfoManager
    {
        #region 静态工厂方法 获取ISchoolBranchInfoService接口的实现类对象
        /// <summary>
        /// Static initializers run in declaration order, so this line must stay above the service
        /// field that calls into it. If CreateFactory throws, the class fails initialization, and
        /// each later call rethrows a TypeInitializationException.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();                        //创建对象工厂类对象
        /// <summary>
        /// This single service instance is used by every method here and is never reassigned.
        /// </summary>
        private static ISchoolBranchInfoService schoolBranchInfoService = factory.CreateSchoolBranchInfoService();  //创建数据访问接口的实现类对象

        #endregion

        #region 添加SchoolBranchInfo
        /// <summary>
        /// 添加SchoolBranchInfo
        /// </summary> 	
        /// <param name="schoolBranchInfo">添加的SchoolBranchInfo对象</param>
        public static Model.SchoolBranchInfo AddSchoolBranchInfo(Model.SchoolBranchInfo schoolBranchInfo)
        {
            // Returns whatever the service produces for the insert, without inspection.
            return schoolBranchInfoService.AddSchoolBranchInfo(schoolBranchInfo);
        }
        /// <summary>
        /// 添加SchoolBranchInfo
        /// </summary> 	
        public static Model.SchoolBranchInfo AddSchoolBranchInfo(int province, int city, string schoolName, string address, string linkMen, string linkTel, string linkMobile, int postNum, string url, string emai, string fax, string intro, string speciality, int click, string logo, DateTime registTime, bool isFaithUser, bool isDiamondUser, int userMoney, int moAdmin)
        {
            // All twenty values are passed positionally in this exact order. Many neighbours share
            // a type: runs of strings such as linkMen, linkTel and linkMobile; ints such as
            // province, city, postNum and click; and the two bools isFaithUser and isDiamondUser.
            // A reordering at a call site would therefore compile yet write fields into the wrong
            // columns.
            return schoolBranchInfoService.AddSchoolBranchInfo(province, city, schoolName, address, linkMen, linkTel, linkMobile, postNum, url, emai, fax, intro, speciality, click, logo, registTime, isFaithUser, isDiamondUser, userMoney, moAdmin);
        }
        #endregion

        #region 更新SchoolBranchInfo
        /// <summary>
        /// 更新SchoolBranchInfo
        /// </summary> 	
        /// <param name="schoolBranchInfo">更新的SchoolBranchInfo对象</param>
        public static int UpdateSchoolBranchInfo(Model.SchoolBranchInfo schoolBranchInfo)
        {
            // The int result is returned unchanged from the service.
            return schoolBranchInfoService.UpdateSchoolBranchInfo(schoolBranchInfo);
        }
        /// <summary>
        /// 更新SchoolBranchInfo
        /// </summary> 	
        public static int UpdateSchoolBranchInfo(int id, int province, int city, string schoolName, string address, string linkMen, string linkTel, string linkMobile, int postNum, string url, string emai, string fax, string intro, string speciality, int click, string logo, DateTime registTime, bool isFaithUser, bool isDiamondUser, int userMoney, int moAdmin)
        {
            // Same parameter list as the add overload, preceded by id to pick the record. The same
            // same-type ordering risk applies across all twenty-one arguments.
            return schoolBranchInfoService.UpdateSchoolBranchInfo(id, province, city, schoolName, address, linkMen, linkTel, linkMobile, postNum, url, emai, fax, intro, speciality, click, logo, registTime, isFaithUser, isDiamondUser, userMoney, moAdmin);
        }
        #endregion

        #region 删除SchoolBranchInfo
        /// <summary>
        /// 根据Id删除SchoolBranchInfo
        /// </summary> 	
        public static int DeleteSchoolBranchInfoById(int id)
        {
            // Deletes one record by primary key through the service.
            return schoolBranchInfoService.DeleteSchoolBranchInfoById(id);
        }

        /// <summary>
        /// 根据Province删除SchoolBranchInfo
        /// </summary> 	
        public static int DeleteSchoolBranchInfoByProvinceInfo(int province)
        {
            // Deletes by province value, so one call can reach every branch the service matches
            // for it.
            return schoolBranchInfoService.DeleteSchoolBranchInfoByProvinceInfo(province);
        }

        /// <summary>
        /// 根据City删除SchoolBranchInfo
        /// </summary> 	
        public static int DeleteSchoolBranchInfoByCityInfo(int city)
        {
            // Same as the province delete, but keyed on city.
            return schoolBranchInfoService.DeleteSchoolBranchInfoByCityInfo(city);
        }

        /// <summary>
        /// 根据Mo_Admin删除SchoolBranchInfo
        /// </summary> 	
        public static int DeleteSchoolBranchInfoByMo_AdminInfo(int moAdmin)
        {
            // Keyed on moAdmin; the service chooses which records that removes.
            return schoolBranchInfoService.DeleteSchoolBranchInfoByMo_AdminInfo(moAdmin);
        }

        #endregion

        #region 根据主键查询SchoolBranchInfo实体

        /// <summary>
        /// 根据Id查询SchoolBranchInfo实体
        /// </summary> 	
        public static Model.SchoolBranchInfo GetSchoolBranchInfoById(int id)
        {
            // Lookup by primary key. Missing ids get whatever the service returns.
            return schoolBranchInfoService.GetSchoolBranchInfoById(id);
        }
        #endregion

        #region 根据Province外键查询SchoolBranchInfo实体列表

        /// <summary>
        /// 根据Province外键查询SchoolBranchInfo实体列表
        /// </summary> 	
        public static IList<Model.SchoolBranchInfo> GetSchoolBranchInfoByProvinceInfo(int province)
        {
            // Returns the province-filtered list from the service unchanged.
            return schoolBranchInfoService.GetSchoolBranchInfoByProvinceInfo(province);
        }

        #endregion

        #region 根据City外键查询SchoolBranchInfo实体列表

        /// <summary>
        /// 根据City外键查询SchoolBranchInfo实体列表
        /// </summary> 	
        public static IList<Model.SchoolBranchInfo> GetSchoolBranchInfoByCityInfo(int city)
        {
            // Returns the city-filtered list from the service unchanged.
            return schoolBranchInfoService.GetSchoolBranchInfoByCityInfo(city);
        }

        #endregion

        #region 根据Mo_Admin外键查询SchoolBranchInfo实体列表

        /// <summary>
        /// 根据Mo_Admin外键查询SchoolBranchInfo实体列表
        /// </summary> 	
        public static IList<Model.SchoolBranchInfo> GetSchoolBranchInfoByMo_AdminInfo(int moAdmin)
        {
            // Returns the list the service finds for moAdmin.
            return schoolBranchInfoService.GetSchoolBranchInfoByMo_AdminInfo(moAdmin);
        }

        #endregion

        #region 查询全部SchoolBranchInfo实体列表
        /// <summary>
        /// 查询全部SchoolBranchInfo实体列表
        /// </summary> 	
        public static IList<Model.SchoolBranchInfo> GetSchoolBranchInfos()
        {
            // Fetches every record with no limit applied here.
            return schoolBranchInfoService.GetSchoolBranchInfos();
        }
        #endregion

        #region 查询SchoolBranchInfo分页实体列表
        /// <summary>
        /// 查询SchoolBranchInfo分页实体列表
        /// </summary> 	
        public static IList<Model.SchoolBranchInfo> GetSchoolBranchInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The out count is written only by the service call, which is what lets this method
            // compile without assigning it directly.
            return schoolBranchInfoService.GetSchoolBranchInfoByPages(pageIndex, pageSize, out count);
        }
        #endregion

        #region 查询SchoolBranchInfo排序实体列表
        /// <summary>
        /// 查询SchoolBranchInfo排序实体列表
        /// </summary> 	
        public static IList<Model.SchoolBranchInfo> GetSchoolBranchInfoBySorted(Model.SchoolBranchInfoFields schoolBranchInfoFields)
        {
            // The sort column is chosen via SchoolBranchInfoFields, and the direction is left to
            // the service.
            return schoolBranchInfoService.GetSchoolBranchInfoBySorted(schoolBranchInfoFields);
        }

        /// <summary>
        /// 查询SchoolBranchInfo排序实体列表
        /// </summary> 	
        public static IList<Model.SchoolBranchInfo> GetSchoolBranchInfoBySortedAndOrder(Model.SchoolBranchInfoFields schoolBranchInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Like the previous query, but with the direction given through SortOrderEnum.
            return schoolBranchInfoService.GetSchoolBranchInfoBySortedAndOrder(schoolBranchInfoFields, sortOrderEnum);
        }
        #endregion

        #region 根据Province外键和SchoolName键查询SchoolBranchInfo实体列表
        /// <summary>
        /// 根据Province外键查询和SchoolName键SchoolBranchInfo实体列表
        /// </summary> 	
        public static IList<Model.SchoolBranchInfo> GetSchoolBranchInfoBySchoolNameAndProvince(string schoolName, int province)
        {
            // Combines a name filter and a province filter in one service call. Whether schoolName
            // must match exactly or only in part, and what an empty name does, are decided by the
            // service. Note that the name comes first in this signature, unlike the region-first
            // order of the add overload.
            return schoolBranchInfoService.GetSchoolBranchInfoBySchoolNameAndProvince(schoolName, province);
        }

        #endregion

        #region 根据City外键和SchoolName键查询SchoolBranchInfo实体列表
        /// <summary>
        /// 根据City外键查询和SchoolName键SchoolBranchInfo实体列表
        /// </summary>
        public static IList<Model.SchoolBranchInfo> GetSchoolBranchInfoBySchoolNameAndCity(string schoolName, int city)
        {
            // Same name-plus-region search as above, using city instead of province.
            return schoolBranchInfoService.GetSchoolBranchInfoBySchoolNameAndCity(schoolName, city);
        }

        #endregion
      

        #region 根据City外键查询Top 10 SchoolBranchInfo实体列表

        /// <summary>
        /// 根据City外键查询Top 10 SchoolBranchInfo实体列表
        /// </summary> 	
        public static IList<Model.SchoolBranchInfo> GetSchoolBranchInfoTop10ByCityInfo(int city)
        {
            // This method does nothing to cap the list at ten. It returns exactly what the service
            // produces, including its ordering.
            return schoolBranchInfoService.GetSchoolBranchInfoTop10ByCityInfo(city);
        }

        #endregion

        #region 根据Province外键查询Top 10 SchoolBranchInfo实体列表

        /// <summary>
        /// 根据Province外键查询Top 10 SchoolBranchInfo实体列表
        /// </summary> 	
        public static IList<Model.SchoolBranchInfo> GetSchoolBranchInfoTop10ByProvinceInfo(int province)
        {
            // The province counterpart of the city top-ten query. Any size limit or ordering again
            // comes only from the service.
            return schoolBranchInfoService.GetSchoolBranchInfoTop10ByProvinceInfo(province);
        }

        #endregion
        
    }
}
