/*
 * Static methods for Zalvetro_SalesPromotionInfo records, each a one-line call into a single
 * IZalvetro_SalesPromotionInfoService. A factory from CommonFactory.CreateFactory builds that
 * service once when the class initializes, and all callers share it afterwards. Records can be
 * added, updated, fetched or deleted by Id, and fetched or deleted by the zalvetro value. They can
 * also be listed whole, by page or sorted.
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
    /// Summary description for Zalvetro_SalesPromotionInfoManager
    /// </summary>
    public class Zalvetro_SalesPromotionInfoManager
    {
        /// <summary>
        /// Read by the initializer on the next line. Moving it below that line would leave it null
        /// when the service is created, since static fields initialize top to bottom.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static IZalvetro_SalesPromotionInfoService zalvetro_SalesPromotionInfoService = factory.CreateZalvetro_SalesPromotionInfoService();

        #region Add Method
        public static Zalvetro_SalesPromotionInfo AddZalvetro_SalesPromotionInfo(Zalvetro_SalesPromotionInfo zalvetro_SalesPromotionInfo) {
            return zalvetro_SalesPromotionInfoService.AddZalvetro_SalesPromotionInfo(zalvetro_SalesPromotionInfo);
        }

        /// <summary>
        /// registTime is taken from the caller, and no current time is substituted here. title and
        /// content are both strings, so a swapped call still compiles.
        /// </summary>
        public static Zalvetro_SalesPromotionInfo AddZalvetro_SalesPromotionInfo(string title, string content, DateTime registTime, int zalvetro) {
            return zalvetro_SalesPromotionInfoService.AddZalvetro_SalesPromotionInfo(title, content, registTime, zalvetro);
        }
        #endregion

        #region Update Method
        public static int UpdateZalvetro_SalesPromotionInfo(Zalvetro_SalesPromotionInfo zalvetro_SalesPromotionInfo) {
            return zalvetro_SalesPromotionInfoService.UpdateZalvetro_SalesPromotionInfo(zalvetro_SalesPromotionInfo);
        }

        /// <summary>
        /// Takes id followed by the add overload's four values in the same order.
        /// </summary>
        public static int UpdateZalvetro_SalesPromotionInfo(int id, string title, string content, DateTime registTime, int zalvetro) {
            return zalvetro_SalesPromotionInfoService.UpdateZalvetro_SalesPromotionInfo(id, title, content, registTime, zalvetro);
        }
        #endregion

        #region Delete Method
        public static int DeleteZalvetro_SalesPromotionInfoById(int id) {
            return zalvetro_SalesPromotionInfoService.DeleteZalvetro_SalesPromotionInfoById(id);
        }

        /// <summary>
        /// Deletes every promotion linked to the given zalvetro value in one call.
        /// </summary>
        public static int DeleteZalvetro_SalesPromotionInfoByZalvetroUserInfo(int zalvetro) {
            return zalvetro_SalesPromotionInfoService.DeleteZalvetro_SalesPromotionInfoByZalvetroUserInfo(zalvetro);
        }
        #endregion

        #region Get Method
        public static Zalvetro_SalesPromotionInfo GetZalvetro_SalesPromotionInfoById(int id) {
            return zalvetro_SalesPromotionInfoService.GetZalvetro_SalesPromotionInfoById(id);
        }

        /// <summary>
        /// Looks up by the zalvetro value instead of the record's own id and returns the service's
        /// list unchanged.
        /// </summary>
        public static IList<Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfoByZalvetroUserInfo(int zalvetro) {
            return zalvetro_SalesPromotionInfoService.GetZalvetro_SalesPromotionInfoByZalvetroUserInfo(zalvetro);
        }

        public static IList<Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfos() {
            return zalvetro_SalesPromotionInfoService.GetZalvetro_SalesPromotionInfos();
        }

        /// <summary>
        /// pageIndex and pageSize reach the service without checks; count is filled through the out
        /// parameter during the call.
        /// </summary>
        public static IList<Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfoByPages(int pageIndex, int pageSize, out int count) {
            return zalvetro_SalesPromotionInfoService.GetZalvetro_SalesPromotionInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfoBySorted(Zalvetro_SalesPromotionInfoFields zalvetro_SalesPromotionInfoFields) {
            return zalvetro_SalesPromotionInfoService.GetZalvetro_SalesPromotionInfoBySorted(zalvetro_SalesPromotionInfoFields);
        }

        /// <summary>
        /// Sort field and direction are handed over as given; the ordering is produced by the
        /// service.
        /// </summary>
        public static IList<Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfoBySortedAndOrder(Zalvetro_SalesPromotionInfoFields zalvetro_SalesPromotionInfoFields, SortOrderEnum sortOrderEnum) {
            return zalvetro_SalesPromotionInfoService.GetZalvetro_SalesPromotionInfoBySortedAndOrder(zalvetro_SalesPromotionInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
