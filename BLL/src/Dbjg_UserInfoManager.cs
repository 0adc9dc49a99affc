/*
 * Static façade over IDbjg_UserInfoService for Dbjg_UserInfo records. A factory from CommonFactory
 * creates the service instance once, during type initialization, and every method after that is a
 * one-line forward to it. Records can be fetched or deleted by Id or by any of three integer
 * values: mo_Admin, province and city. They can also be listed whole, by page or sorted.
 */
namespace BLL
{
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Web.Configuration;

using Factory;
using IDAL;
using Model;

    /// <summary>
    /// Summary description for Dbjg_UserInfoManager
    /// </summary>
    public class Dbjg_UserInfoManager
    {
        /// <summary>
        /// Read by the initializer below, so it has to be declared first. If CreateFactory throws,
        /// every later call to this class throws TypeInitializationException.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static IDbjg_UserInfoService dbjg_UserInfoService = factory.CreateDbjg_UserInfoService();

        #region Add Method
        public static Dbjg_UserInfo AddDbjg_UserInfo(Dbjg_UserInfo dbjg_UserInfo) {
            return dbjg_UserInfoService.AddDbjg_UserInfo(dbjg_UserInfo);
        }

        /// <summary>
        /// Nine values are forwarded by position. mo_Admin, province and city are all int, so
        /// passing them in the wrong order compiles. For example, AddDbjg_UserInfo(b, l, t, 5, 3,
        /// 9, a, true, now), meant as province 5, would send 5 as mo_Admin instead.
        /// </summary>
        public static Dbjg_UserInfo AddDbjg_UserInfo(string branchName, string linkMen, string linkType, int mo_Admin, int province, int city, string address, Boolean isFaithUser, DateTime registTime) {
            return dbjg_UserInfoService.AddDbjg_UserInfo(branchName, linkMen, linkType, mo_Admin, province, city, address, isFaithUser, registTime);
        }
        #endregion

        #region Update Method
        public static int UpdateDbjg_UserInfo(Dbjg_UserInfo dbjg_UserInfo) {
            return dbjg_UserInfoService.UpdateDbjg_UserInfo(dbjg_UserInfo);
        }

        /// <summary>
        /// Takes id first, then the same nine values as the add overload, in the same order.
        /// </summary>
        public static int UpdateDbjg_UserInfo(int id, string branchName, string linkMen, string linkType, int mo_Admin, int province, int city, string address, Boolean isFaithUser, DateTime registTime) {
            return dbjg_UserInfoService.UpdateDbjg_UserInfo(id, branchName, linkMen, linkType, mo_Admin, province, city, address, isFaithUser, registTime);
        }
        #endregion

        #region Delete Method
        public static int DeleteDbjg_UserInfoById(int id) {
            return dbjg_UserInfoService.DeleteDbjg_UserInfoById(id);
        }

        /// <summary>
        /// Each of these three delete methods filters on a different int value. Only the method
        /// names tell them apart, so calling the wrong one compiles and sends the value to a
        /// different service method.
        /// </summary>
        public static int DeleteDbjg_UserInfoByMo_AdminInfo(int mo_Admin) {
            return dbjg_UserInfoService.DeleteDbjg_UserInfoByMo_AdminInfo(mo_Admin);
        }

        public static int DeleteDbjg_UserInfoByProvinceInfo(int province) {
            return dbjg_UserInfoService.DeleteDbjg_UserInfoByProvinceInfo(province);
        }

        public static int DeleteDbjg_UserInfoByCityInfo(int city) {
            return dbjg_UserInfoService.DeleteDbjg_UserInfoByCityInfo(city);
        }
        #endregion

        #region Get Method
        public static Dbjg_UserInfo GetDbjg_UserInfoById(int id) {
            return dbjg_UserInfoService.GetDbjg_UserInfoById(id);
        }

        public static IList<Dbjg_UserInfo> GetDbjg_UserInfoByMo_AdminInfo(int mo_Admin) {
            return dbjg_UserInfoService.GetDbjg_UserInfoByMo_AdminInfo(mo_Admin);
        }

        public static IList<Dbjg_UserInfo> GetDbjg_UserInfoByProvinceInfo(int province) {
            return dbjg_UserInfoService.GetDbjg_UserInfoByProvinceInfo(province);
        }

        public static IList<Dbjg_UserInfo> GetDbjg_UserInfoByCityInfo(int city) {
            return dbjg_UserInfoService.GetDbjg_UserInfoByCityInfo(city);
        }

        public static IList<Dbjg_UserInfo> GetDbjg_UserInfos() {
            return dbjg_UserInfoService.GetDbjg_UserInfos();
        }

        public static IList<Dbjg_UserInfo> GetDbjg_UserInfoByPages(int pageIndex, int pageSize, out int count) {
            return dbjg_UserInfoService.GetDbjg_UserInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Dbjg_UserInfo> GetDbjg_UserInfoBySorted(Dbjg_UserInfoFields dbjg_UserInfoFields) {
            return dbjg_UserInfoService.GetDbjg_UserInfoBySorted(dbjg_UserInfoFields);
        }

        public static IList<Dbjg_UserInfo> GetDbjg_UserInfoBySortedAndOrder(Dbjg_UserInfoFields dbjg_UserInfoFields, SortOrderEnum sortOrderEnum) {
            return dbjg_UserInfoService.GetDbjg_UserInfoBySortedAndOrder(dbjg_UserInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
