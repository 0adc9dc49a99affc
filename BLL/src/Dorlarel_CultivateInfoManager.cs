/*
 * Wraps IDorlarel_CultivateInfoService in static methods for Dorlarel_CultivateInfo records. A
 * factory from CommonFactory builds the single service instance during type initialization. Each
 * method then forwards its parameters unchanged and returns the service's result. Lookup and
 * deletion by Id or by the dorlarel value are available, along with full, paged and sorted
 * listing.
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
    /// Summary description for Dorlarel_CultivateInfoManager
    /// </summary>
    public class Dorlarel_CultivateInfoManager
    {
        /// <summary>
        /// Declaration order is significant: the service initializer below calls this field, and
        /// static initializers run in textual order.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static IDorlarel_CultivateInfoService dorlarel_CultivateInfoService = factory.CreateDorlarel_CultivateInfoService();

        #region Add Method
        public static Dorlarel_CultivateInfo AddDorlarel_CultivateInfo(Dorlarel_CultivateInfo dorlarel_CultivateInfo) {
            return dorlarel_CultivateInfoService.AddDorlarel_CultivateInfo(dorlarel_CultivateInfo);
        }

        /// <summary>
        /// Unlike the other managers' add overloads here, this one takes an id and forwards it with
        /// the other ten values, so the caller supplies it. What the service does with that id is
        /// decided there.
        /// </summary>
        public static Dorlarel_CultivateInfo AddDorlarel_CultivateInfo(int id, string name, Boolean sex, string linkTel, string linkMobile, string school, string companyName, string cultivateContent, int dorlarel, Boolean isCross, DateTime cultivateTime) {
            return dorlarel_CultivateInfoService.AddDorlarel_CultivateInfo(id, name, sex, linkTel, linkMobile, school, companyName, cultivateContent, dorlarel, isCross, cultivateTime);
        }
        #endregion

        #region Update Method
        public static int UpdateDorlarel_CultivateInfo(Dorlarel_CultivateInfo dorlarel_CultivateInfo) {
            return dorlarel_CultivateInfoService.UpdateDorlarel_CultivateInfo(dorlarel_CultivateInfo);
        }

        /// <summary>
        /// Same eleven parameters as the add overload, in the same order. sex and isCross are both
        /// Boolean and six of the values are strings, so misordered arguments compile silently.
        /// </summary>
        public static int UpdateDorlarel_CultivateInfo(int id, string name, Boolean sex, string linkTel, string linkMobile, string school, string companyName, string cultivateContent, int dorlarel, Boolean isCross, DateTime cultivateTime) {
            return dorlarel_CultivateInfoService.UpdateDorlarel_CultivateInfo(id, name, sex, linkTel, linkMobile, school, companyName, cultivateContent, dorlarel, isCross, cultivateTime);
        }
        #endregion

        #region Delete Method
        public static int DeleteDorlarel_CultivateInfoById(int id) {
            return dorlarel_CultivateInfoService.DeleteDorlarel_CultivateInfoById(id);
        }

        /// <summary>
        /// Removes every record tied to the given dorlarel value, not just one.
        /// </summary>
        public static int DeleteDorlarel_CultivateInfoByDorlarel_UserInfo(int dorlarel) {
            return dorlarel_CultivateInfoService.DeleteDorlarel_CultivateInfoByDorlarel_UserInfo(dorlarel);
        }
        #endregion

        #region Get Method
        public static Dorlarel_CultivateInfo GetDorlarel_CultivateInfoById(int id) {
            return dorlarel_CultivateInfoService.GetDorlarel_CultivateInfoById(id);
        }

        public static IList<Dorlarel_CultivateInfo> GetDorlarel_CultivateInfoByDorlarel_UserInfo(int dorlarel) {
            return dorlarel_CultivateInfoService.GetDorlarel_CultivateInfoByDorlarel_UserInfo(dorlarel);
        }

        public static IList<Dorlarel_CultivateInfo> GetDorlarel_CultivateInfos() {
            return dorlarel_CultivateInfoService.GetDorlarel_CultivateInfos();
        }

        /// <summary>
        /// count is an out value filled by the service during this call; pageIndex and pageSize are
        /// not checked at this layer.
        /// </summary>
        public static IList<Dorlarel_CultivateInfo> GetDorlarel_CultivateInfoByPages(int pageIndex, int pageSize, out int count) {
            return dorlarel_CultivateInfoService.GetDorlarel_CultivateInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Dorlarel_CultivateInfo> GetDorlarel_CultivateInfoBySorted(Dorlarel_CultivateInfoFields dorlarel_CultivateInfoFields) {
            return dorlarel_CultivateInfoService.GetDorlarel_CultivateInfoBySorted(dorlarel_CultivateInfoFields);
        }

        /// <summary>
        /// Both arguments go straight to the service, which alone decides how the field and
        /// direction shape the result.
        /// </summary>
        public static IList<Dorlarel_CultivateInfo> GetDorlarel_CultivateInfoBySortedAndOrder(Dorlarel_CultivateInfoFields dorlarel_CultivateInfoFields, SortOrderEnum sortOrderEnum) {
            return dorlarel_CultivateInfoService.GetDorlarel_CultivateInfoBySortedAndOrder(dorlarel_CultivateInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
