/*
 * Static entry point for Cfjg_MessageOnline records. When the class is first touched, the factory
 * from CommonFactory supplies one ICfjg_MessageOnlineService instance, and all methods delegate to
 * it without changing arguments or results. Besides Id-based operations, it offers lookup and
 * deletion by the cfjg value, plus full, paged and sorted listing.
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
    /// Summary description for Cfjg_MessageOnlineManager
    /// </summary>
    public class Cfjg_MessageOnlineManager
    {
        /// <summary>
        /// Must be initialized before the service field below, which reads it; static field
        /// initializers run top to bottom.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static ICfjg_MessageOnlineService cfjg_MessageOnlineService = factory.CreateCfjg_MessageOnlineService();

        #region Add Method
        public static Cfjg_MessageOnline AddCfjg_MessageOnline(Cfjg_MessageOnline cfjg_MessageOnline) {
            return cfjg_MessageOnlineService.AddCfjg_MessageOnline(cfjg_MessageOnline);
        }

        /// <summary>
        /// The six values go to the service in this exact order; name, tel, address and content are
        /// all strings, so a misordered call still compiles.
        /// </summary>
        public static Cfjg_MessageOnline AddCfjg_MessageOnline(string name, string tel, string address, string content, int cfjg, DateTime replyTime) {
            return cfjg_MessageOnlineService.AddCfjg_MessageOnline(name, tel, address, content, cfjg, replyTime);
        }
        #endregion

        #region Update Method
        public static int UpdateCfjg_MessageOnline(Cfjg_MessageOnline cfjg_MessageOnline) {
            return cfjg_MessageOnlineService.UpdateCfjg_MessageOnline(cfjg_MessageOnline);
        }

        public static int UpdateCfjg_MessageOnline(int id, string name, string tel, string address, string content, int cfjg, DateTime replyTime) {
            return cfjg_MessageOnlineService.UpdateCfjg_MessageOnline(id, name, tel, address, content, cfjg, replyTime);
        }
        #endregion

        #region Delete Method
        public static int DeleteCfjg_MessageOnlineById(int id) {
            return cfjg_MessageOnlineService.DeleteCfjg_MessageOnlineById(id);
        }

        /// <summary>
        /// Keyed by the cfjg integer rather than by the record's own id; the int returned is
        /// whatever the service reports, with no check here.
        /// </summary>
        public static int DeleteCfjg_MessageOnlineByCfjgUserInfo(int cfjg) {
            return cfjg_MessageOnlineService.DeleteCfjg_MessageOnlineByCfjgUserInfo(cfjg);
        }
        #endregion

        #region Get Method
        public static Cfjg_MessageOnline GetCfjg_MessageOnlineById(int id) {
            return cfjg_MessageOnlineService.GetCfjg_MessageOnlineById(id);
        }

        public static IList<Cfjg_MessageOnline> GetCfjg_MessageOnlineByCfjgUserInfo(int cfjg) {
            return cfjg_MessageOnlineService.GetCfjg_MessageOnlineByCfjgUserInfo(cfjg);
        }

        public static IList<Cfjg_MessageOnline> GetCfjg_MessageOnlines() {
            return cfjg_MessageOnlineService.GetCfjg_MessageOnlines();
        }

        /// <summary>
        /// pageIndex and pageSize reach the service unvalidated, so zero or negative values get
        /// whatever handling the service gives them. count is assigned by the service call and is
        /// only meaningful after it returns.
        /// </summary>
        public static IList<Cfjg_MessageOnline> GetCfjg_MessageOnlineByPages(int pageIndex, int pageSize, out int count) {
            return cfjg_MessageOnlineService.GetCfjg_MessageOnlineByPages(pageIndex, pageSize, out count);
        }

        public static IList<Cfjg_MessageOnline> GetCfjg_MessageOnlineBySorted(Cfjg_MessageOnlineFields cfjg_MessageOnlineFields) {
            return cfjg_MessageOnlineService.GetCfjg_MessageOnlineBySorted(cfjg_MessageOnlineFields);
        }

        public static IList<Cfjg_MessageOnline> GetCfjg_MessageOnlineBySortedAndOrder(Cfjg_MessageOnlineFields cfjg_MessageOnlineFields, SortOrderEnum sortOrderEnum) {
            return cfjg_MessageOnlineService.GetCfjg_MessageOnlineBySortedAndOrder(cfjg_MessageOnlineFields, sortOrderEnum);
        }
        #endregion
    }
}
