/*
 * Static pass-through for Cfjg_NewsInfo records. A factory obtained from CommonFactory creates one
 * ICfjg_NewsInfoService when the class is first used. Each method forwards its arguments to that
 * instance and returns what it gives back. Lookup and deletion are offered by Id and by the cfjg
 * value.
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
    /// Summary description for Cfjg_NewsInfoManager
    /// </summary>
    public class Cfjg_NewsInfoManager
    {
        /// <summary>
        /// Order matters: the next initializer calls factory, so this line has to remain first.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static ICfjg_NewsInfoService cfjg_NewsInfoService = factory.CreateCfjg_NewsInfoService();

        #region Add Method
        public static Cfjg_NewsInfo AddCfjg_NewsInfo(Cfjg_NewsInfo cfjg_NewsInfo) {
            return cfjg_NewsInfoService.AddCfjg_NewsInfo(cfjg_NewsInfo);
        }

        /// <summary>
        /// applyTime is taken from the caller as given; this layer does not fill it with the
        /// current time.
        /// </summary>
        public static Cfjg_NewsInfo AddCfjg_NewsInfo(string title, string content, DateTime applyTime, int cfjg) {
            return cfjg_NewsInfoService.AddCfjg_NewsInfo(title, content, applyTime, cfjg);
        }
        #endregion

        #region Update Method
        public static int UpdateCfjg_NewsInfo(Cfjg_NewsInfo cfjg_NewsInfo) {
            return cfjg_NewsInfoService.UpdateCfjg_NewsInfo(cfjg_NewsInfo);
        }

        /// <summary>
        /// Same parameters as the add overload plus id, forwarded in the same order; title and
        /// content are both strings, so swapping them still compiles.
        /// </summary>
        public static int UpdateCfjg_NewsInfo(int id, string title, string content, DateTime applyTime, int cfjg) {
            return cfjg_NewsInfoService.UpdateCfjg_NewsInfo(id, title, content, applyTime, cfjg);
        }
        #endregion

        #region Delete Method
        public static int DeleteCfjg_NewsInfoById(int id) {
            return cfjg_NewsInfoService.DeleteCfjg_NewsInfoById(id);
        }

        public static int DeleteCfjg_NewsInfoByCfjgUserInfo(int cfjg) {
            return cfjg_NewsInfoService.DeleteCfjg_NewsInfoByCfjgUserInfo(cfjg);
        }
        #endregion

        #region Get Method
        /// <summary>
        /// Returns the service's result directly; nothing is checked here, so what comes back for
        /// an unknown id depends on the service.
        /// </summary>
        public static Cfjg_NewsInfo GetCfjg_NewsInfoById(int id) {
            return cfjg_NewsInfoService.GetCfjg_NewsInfoById(id);
        }

        public static IList<Cfjg_NewsInfo> GetCfjg_NewsInfoByCfjgUserInfo(int cfjg) {
            return cfjg_NewsInfoService.GetCfjg_NewsInfoByCfjgUserInfo(cfjg);
        }

        public static IList<Cfjg_NewsInfo> GetCfjg_NewsInfos() {
            return cfjg_NewsInfoService.GetCfjg_NewsInfos();
        }

        public static IList<Cfjg_NewsInfo> GetCfjg_NewsInfoByPages(int pageIndex, int pageSize, out int count) {
            return cfjg_NewsInfoService.GetCfjg_NewsInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Cfjg_NewsInfo> GetCfjg_NewsInfoBySorted(Cfjg_NewsInfoFields cfjg_NewsInfoFields) {
            return cfjg_NewsInfoService.GetCfjg_NewsInfoBySorted(cfjg_NewsInfoFields);
        }

        /// <summary>
        /// The sort field and direction are passed straight through; building the ordering is left
        /// entirely to the service.
        /// </summary>
        public static IList<Cfjg_NewsInfo> GetCfjg_NewsInfoBySortedAndOrder(Cfjg_NewsInfoFields cfjg_NewsInfoFields, SortOrderEnum sortOrderEnum) {
            return cfjg_NewsInfoService.GetCfjg_NewsInfoBySortedAndOrder(cfjg_NewsInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
