/*
 * Static access layer for Talvanex_MessageOnline records. It delegates to one
 * ITalvanex_MessageOnlineService, created through CommonFactory's factory when the class
 * initializes. Every method is a direct forward with no checks, so nulls, unknown ids and
 * out-of-range page values reach the service as given. Records can be found or removed by Id or by
 * the talvanex value, and listed whole, paged or sorted.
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
    /// Summary description for Talvanex_MessageOnlineManager
    /// </summary>
    public class Talvanex_MessageOnlineManager
    {
        /// <summary>
        /// Must precede the service field: its initializer calls
        /// factory.CreateTalvanex_MessageOnlineService, which would hit a null reference if the
        /// order were reversed.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static ITalvanex_MessageOnlineService talvanex_MessageOnlineService = factory.CreateTalvanex_MessageOnlineService();

        #region Add Method
        public static Talvanex_MessageOnline AddTalvanex_MessageOnline(Talvanex_MessageOnline talvanex_MessageOnline) {
            return talvanex_MessageOnlineService.AddTalvanex_MessageOnline(talvanex_MessageOnline);
        }

        /// <summary>
        /// applyTime and talvanex come from the caller as given; no default value is filled in
        /// here.
        /// </summary>
        public static Talvanex_MessageOnline AddTalvanex_MessageOnline(string content, DateTime applyTime, int talvanex) {
            return talvanex_MessageOnlineService.AddTalvanex_MessageOnline(content, applyTime, talvanex);
        }
        #endregion

        #region Update Method
        public static int UpdateTalvanex_MessageOnline(Talvanex_MessageOnline talvanex_MessageOnline) {
            return talvanex_MessageOnlineService.UpdateTalvanex_MessageOnline(talvanex_MessageOnline);
        }

        /// <summary>
        /// Forwards id plus the same three values as the add overload, in the same order.
        /// </summary>
        public static int UpdateTalvanex_MessageOnline(int id, string content, DateTime applyTime, int talvanex) {
            return talvanex_MessageOnlineService.UpdateTalvanex_MessageOnline(id, content, applyTime, talvanex);
        }
        #endregion

        #region Delete Method
        public static int DeleteTalvanex_MessageOnlineById(int id) {
            return talvanex_MessageOnlineService.DeleteTalvanex_MessageOnlineById(id);
        }

        /// <summary>
        /// Removes all messages linked to the given talvanex value in a single call.
        /// </summary>
        public static int DeleteTalvanex_MessageOnlineByTalvanexUserInfo(int talvanex) {
            return talvanex_MessageOnlineService.DeleteTalvanex_MessageOnlineByTalvanexUserInfo(talvanex);
        }
        #endregion

        #region Get Method
        /// <summary>
        /// Returns the service's object directly; whether an absent id yields null or an exception
        /// is decided by the service.
        /// </summary>
        public static Talvanex_MessageOnline GetTalvanex_MessageOnlineById(int id) {
            return talvanex_MessageOnlineService.GetTalvanex_MessageOnlineById(id);
        }

        public static IList<Talvanex_MessageOnline> GetTalvanex_MessageOnlineByTalvanexUserInfo(int talvanex) {
            return talvanex_MessageOnlineService.GetTalvanex_MessageOnlineByTalvanexUserInfo(talvanex);
        }

        public static IList<Talvanex_MessageOnline> GetTalvanex_MessageOnlines() {
            return talvanex_MessageOnlineService.GetTalvanex_MessageOnlines();
        }

        /// <summary>
        /// The service assigns count through the out parameter; callers should read it only after
        /// this returns.
        /// </summary>
        public static IList<Talvanex_MessageOnline> GetTalvanex_MessageOnlineByPages(int pageIndex, int pageSize, out int count) {
            return talvanex_MessageOnlineService.GetTalvanex_MessageOnlineByPages(pageIndex, pageSize, out count);
        }

        public static IList<Talvanex_MessageOnline> GetTalvanex_MessageOnlineBySorted(Talvanex_MessageOnlineFields talvanex_MessageOnlineFields) {
            return talvanex_MessageOnlineService.GetTalvanex_MessageOnlineBySorted(talvanex_MessageOnlineFields);
        }

        /// <summary>
        /// Sort field and direction pass through unchanged.
        /// </summary>
        public static IList<Talvanex_MessageOnline> GetTalvanex_MessageOnlineBySortedAndOrder(Talvanex_MessageOnlineFields talvanex_MessageOnlineFields, SortOrderEnum sortOrderEnum) {
            return talvanex_MessageOnlineService.GetTalvanex_MessageOnlineBySortedAndOrder(talvanex_MessageOnlineFields, sortOrderEnum);
        }
        #endregion
    }
}
