/*
 * Offers Talvanex_ServiceInfo operations as static methods that all forward to one
 * ITalvanex_ServiceInfoService. That instance comes from a factory returned by
 * CommonFactory.CreateFactory. It is created once, when the class is first used, and then shared
 * by every caller. Besides Id-based access, records can be fetched or deleted by the talvanex
 * value.
 */
namespace BLL
{
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Web.Configuration;

using Factory;
using IDAL;
using Model;

    /// <summary>
    /// Summary description for Talvanex_ServiceInfoManager
    /// </summary>
    public class Talvanex_ServiceInfoManager
    {
        /// <summary>
        /// The next field's initializer reads this one, and static initializers run in textual
        /// order, so keep it above. Any exception here is rethrown as TypeInitializationException
        /// on each later use of the class.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static ITalvanex_ServiceInfoService talvanex_ServiceInfoService = factory.CreateTalvanex_ServiceInfoService();

        #region Add Method
        public static Talvanex_ServiceInfo AddTalvanex_ServiceInfo(Talvanex_ServiceInfo talvanex_ServiceInfo) {
            return talvanex_ServiceInfoService.AddTalvanex_ServiceInfo(talvanex_ServiceInfo);
        }

        /// <summary>
        /// title and content are both strings and are forwarded by position, so a call with them
        /// swapped still compiles.
        /// </summary>
        public static Talvanex_ServiceInfo AddTalvanex_ServiceInfo(string title, string content, int talvanex) {
            return talvanex_ServiceInfoService.AddTalvanex_ServiceInfo(title, content, talvanex);
        }
        #endregion

        #region Update Method
        public static int UpdateTalvanex_ServiceInfo(Talvanex_ServiceInfo talvanex_ServiceInfo) {
            return talvanex_ServiceInfoService.UpdateTalvanex_ServiceInfo(talvanex_ServiceInfo);
        }

        /// <summary>
        /// id comes first, then the add overload's three values in the same order.
        /// </summary>
        public static int UpdateTalvanex_ServiceInfo(int id, string title, string content, int talvanex) {
            return talvanex_ServiceInfoService.UpdateTalvanex_ServiceInfo(id, title, content, talvanex);
        }
        #endregion

        #region Delete Method
        public static int DeleteTalvanex_ServiceInfoById(int id) {
            return talvanex_ServiceInfoService.DeleteTalvanex_ServiceInfoById(id);
        }

        /// <summary>
        /// Deletes every service entry tied to the given talvanex value, so many rows may be affected.
        /// </summary>
        public static int DeleteTalvanex_ServiceInfoByTalvanexUserInfo(int talvanex) {
            return talvanex_ServiceInfoService.DeleteTalvanex_ServiceInfoByTalvanexUserInfo(talvanex);
        }
        #endregion

        #region Get Method
        public static Talvanex_ServiceInfo GetTalvanex_ServiceInfoById(int id) {
            return talvanex_ServiceInfoService.GetTalvanex_ServiceInfoById(id);
        }

        /// <summary>
        /// Filters by the talvanex value rather than the record's own id; the list comes from the
        /// service unchanged.
        /// </summary>
        public static IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfoByTalvanexUserInfo(int talvanex) {
            return talvanex_ServiceInfoService.GetTalvanex_ServiceInfoByTalvanexUserInfo(talvanex);
        }

        public static IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfos() {
            return talvanex_ServiceInfoService.GetTalvanex_ServiceInfos();
        }

        /// <summary>
        /// pageIndex and pageSize are not validated here; count is set by the service through the
        /// out parameter.
        /// </summary>
        public static IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfoByPages(int pageIndex, int pageSize, out int count) {
            return talvanex_ServiceInfoService.GetTalvanex_ServiceInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfoBySorted(Talvanex_ServiceInfoFields talvanex_ServiceInfoFields) {
            return talvanex_ServiceInfoService.GetTalvanex_ServiceInfoBySorted(talvanex_ServiceInfoFields);
        }

        public static IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfoBySortedAndOrder(Talvanex_ServiceInfoFields talvanex_ServiceInfoFields, SortOrderEnum sortOrderEnum) {
            return talvanex_ServiceInfoService.GetTalvanex_ServiceInfoBySortedAndOrder(talvanex_ServiceInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
