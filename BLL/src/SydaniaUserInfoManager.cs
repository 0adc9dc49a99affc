/*
 * Provides static add, update, delete and query operations on SydaniaUserInfo records by
 * delegating each call to a single ISydaniaUserInfoService. That service is created once, on first
 * use of the class, through an IFactory from CommonFactory, so the factory picks the
 * implementation. Lookups are available by id and by province, city, mo_Admin and area, as well as
 * for all records, one page, or a sorted list. No method checks or converts anything. What the
 * service returns or throws is what the caller sees.
 */
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
    /// <summary>
    /// SydaniaUserInfo业务逻辑层对象
    /// </summary>
    public class SydaniaUserInfoManager
    {
        #region 静态工厂方法 获取ISydaniaUserInfoService接口的实现类对象
        /// <summary>
        /// Must remain declared before the service field, because static initializers run in
        /// textual order and the next line depends on this value. An exception here makes the class
        /// permanently fail with TypeInitializationException.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();                        //创建对象工厂类对象
        /// <summary>
        /// This is the shared service instance behind every method in the class.
        /// </summary>
        private static ISydaniaUserInfoService sydaniaUserInfoService = factory.CreateSydaniaUserInfoService();  //创建数据访问接口的实现类对象

        #endregion

        #region 添加CyhyUserInfo
        /// <summary>
        /// 添加CyhyUserInfo
        /// </summary> 	
        /// <param name="sydaniaUserInfo">添加的CyhyUserInfo对象</param>
        public static Model.SydaniaUserInfo AddSydaniaUserInfo(Model.SydaniaUserInfo sydaniaUserInfo)
        {
            // Returns the service's result for the insert as is.
            return sydaniaUserInfoService.AddSydaniaUserInfo(sydaniaUserInfo);
        }
        /// <summary>
        /// 添加CyhyUserInfo
        /// </summary> 	
        public static Model.SydaniaUserInfo AddSydaniaUserInfo(int province, int city, int mo_Admin, int area, string xingming, bool sex, string dizhi, string lxfs, int age, string nickname, string xingxianglogo, string bozhujiyu, int blogclick)
        {
            // Thirteen values are passed positionally. province, city, mo_Admin, area, age and
            // blogclick are all int, and several strings sit side by side, so the argument order
            // at call sites must match exactly or values land in the wrong fields without a
            // compile error.
            return sydaniaUserInfoService.AddSydaniaUserInfo(province, city, mo_Admin, area, xingming, sex, dizhi, lxfs, age, nickname, xingxianglogo, bozhujiyu, blogclick);
        }
        #endregion

        #region 更新CyhyUserInfo
        /// <summary>
        /// 更新CyhyUserInfo
        /// </summary> 	
        /// <param name="sydaniaUserInfo">更新的CyhyUserInfo对象</param>
        public static int UpdateSydaniaUserInfo(Model.SydaniaUserInfo sydaniaUserInfo)
        {
            // Returns the service's int result unchanged.
            return sydaniaUserInfoService.UpdateSydaniaUserInfo(sydaniaUserInfo);
        }
        /// <summary>
        /// 更新CyhyUserInfo
        /// </summary> 	
        public static int UpdateSydaniaUserInfo(int id, int province, int city, int mo_Admin, int area, string xingming, bool sex, string dizhi, string lxfs, int age, string nickname, string xingxianglogo, string bozhujiyu, int blogclick)
        {
            // The argument list is the add overload's with id prepended to select the record. The
            // same ordering care applies to its many ints and strings.
            return sydaniaUserInfoService.UpdateSydaniaUserInfo(id, province, city, mo_Admin, area, xingming, sex, dizhi, lxfs, age, nickname, xingxianglogo, bozhujiyu, blogclick);
        }
        #endregion

        #region 删除CyhyUserInfo
        /// <summary>
        /// 根据Id删除CyhyUserInfo
        /// </summary> 	
        public static int DeleteSydaniaUserInfoById(int id)
        {
            // Removes one record by primary key.
            return sydaniaUserInfoService.DeleteSydaniaUserInfoById(id);
        }

        /// <summary>
        /// 根据Province删除CyhyUserInfo
        /// </summary> 	
        public static int DeleteSydaniaUserInfoByProvinceInfo(int province)
        {
            // Deletes by province, so the service decides how many users one call affects.
            return sydaniaUserInfoService.DeleteSydaniaUserInfoByProvinceInfo(province);
        }

        /// <summary>
        /// 根据City删除CyhyUserInfo
        /// </summary> 	
        public static int DeleteSydaniaUserInfoByCityInfo(int city)
        {
            // Same as the province delete, keyed on city.
            return sydaniaUserInfoService.DeleteSydaniaUserInfoByCityInfo(city);
        }

        /// <summary>
        /// 根据Mo_Admin删除CyhyUserInfo
        /// </summary> 	
        public static int DeleteSydaniaUserInfoByMo_AdminInfo(int mo_Admin)
        {
            // Deletes by mo_Admin through the service.
            return sydaniaUserInfoService.DeleteSydaniaUserInfoByMo_AdminInfo(mo_Admin);
        }

        /// <summary>
        /// 根据Area删除CyhyUserInfo
        /// </summary> 	
        public static int DeleteSydaniaUserInfoByAreaInfo(int area)
        {
            // Deletes by area through the service.
            return sydaniaUserInfoService.DeleteSydaniaUserInfoByAreaInfo(area);
        }

        #endregion

        #region 根据主键查询CyhyUserInfo实体

        /// <summary>
        /// 根据Id查询CyhyUserInfo实体
        /// </summary> 	
        public static Model.SydaniaUserInfo GetSydaniaUserInfoById(int id)
        {
            // Lookup by id. The value for an unknown id is decided by the service.
            return sydaniaUserInfoService.GetSydaniaUserInfoById(id);
        }
        #endregion

        #region 根据Province外键查询CyhyUserInfo实体列表

        /// <summary>
        /// 根据Province外键查询CyhyUserInfo实体列表
        /// </summary> 	
        public static IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByProvinceInfo(int province)
        {
            // Province-filtered list returned as the service gives it.
            return sydaniaUserInfoService.GetSydaniaUserInfoByProvinceInfo(province);
        }

        #endregion

        #region 根据City外键查询CyhyUserInfo实体列表

        /// <summary>
        /// 根据City外键查询CyhyUserInfo实体列表
        /// </summary> 	
        public static IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByCityInfo(int city)
        {
            // City-filtered list returned as the service gives it.
            return sydaniaUserInfoService.GetSydaniaUserInfoByCityInfo(city);
        }

        #endregion

        #region 根据Mo_Admin外键查询CyhyUserInfo实体列表

        /// <summary>
        /// 根据Mo_Admin外键查询CyhyUserInfo实体列表
        /// </summary> 	
        public static IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByMo_AdminInfo(int mo_Admin)
        {
            // Returns the service's matches for mo_Admin.
            return sydaniaUserInfoService.GetSydaniaUserInfoByMo_AdminInfo(mo_Admin);
        }

        #endregion

        #region 根据Area外键查询CyhyUserInfo实体列表

        /// <summary>
        /// 根据Area外键查询CyhyUserInfo实体列表
        /// </summary> 	
        public static IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByAreaInfo(int area)
        {
            // Returns the service's matches for area.
            return sydaniaUserInfoService.GetSydaniaUserInfoByAreaInfo(area);
        }

        #endregion

        #region 查询全部CyhyUserInfo实体列表
        /// <summary>
        /// 查询全部CyhyUserInfo实体列表
        /// </summary> 	
        public static IList<Model.SydaniaUserInfo> GetSydaniaUserInfos()
        {
            // Fetches every record, with no paging here.
            return sydaniaUserInfoService.GetSydaniaUserInfos();
        }
        #endregion

        #region 查询CyhyUserInfo分页实体列表
        /// <summary>
        /// 查询CyhyUserInfo分页实体列表
        /// </summary> 	
        public static IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is assigned only through the service's out argument.
            return sydaniaUserInfoService.GetSydaniaUserInfoByPages(pageIndex, pageSize, out count);
        }
        #endregion

        #region 查询CyhyUserInfo排序实体列表
        /// <summary>
        /// 查询CyhyUserInfo排序实体列表
        /// </summary> 	
        public static IList<Model.SydaniaUserInfo> GetSydaniaUserInfoBySorted(Model.SydaniaUserInfoFields sydaniaUserInfoFields)
        {
            // The sort key comes from SydaniaUserInfoFields, and the direction is whatever the
            // service defaults to.
            return sydaniaUserInfoService.GetSydaniaUserInfoBySorted(sydaniaUserInfoFields);
        }

        /// <summary>
        /// 查询CyhyUserInfo排序实体列表
        /// </summary> 	
        public static IList<Model.SydaniaUserInfo> GetSydaniaUserInfoBySortedAndOrder(Model.SydaniaUserInfoFields sydaniaUserInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Like the previous query, but the caller chooses the direction.
            return sydaniaUserInfoService.GetSydaniaUserInfoBySortedAndOrder(sydaniaUserInfoFields, sortOrderEnum);
        }
        #endregion
        
    }
}
