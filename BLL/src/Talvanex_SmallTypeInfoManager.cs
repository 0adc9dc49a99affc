/*
 * Static wrapper for Talvanex_SmallTypeInfo records over ITalvanex_SmallTypeInfoService. A
 * CommonFactory-supplied factory creates that service once, at type initialization. Each method
 * passes its arguments through unchanged and returns the service's result. Besides Id-based
 * access, records can be listed or deleted by the type value passed to the ByTalvanex_TypeInfo
 * methods.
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
    /// Summary description for Talvanex_SmallTypeInfoManager
    /// </summary>
    public class Talvanex_SmallTypeInfoManager
    {
        /// <summary>
        /// Kept above the service field because that field's initializer calls it; static
        /// initializers run in declaration order.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static ITalvanex_SmallTypeInfoService talvanex_SmallTypeInfoService = factory.CreateTalvanex_SmallTypeInfoService();

        #region Add Method
        public static Talvanex_SmallTypeInfo AddTalvanex_SmallTypeInfo(Talvanex_SmallTypeInfo talvanex_SmallTypeInfo) {
            return talvanex_SmallTypeInfoService.AddTalvanex_SmallTypeInfo(talvanex_SmallTypeInfo);
        }

        /// <summary>
        /// smallTypeName and type are forwarded as given; this layer does not check that anything
        /// with that type value exists.
        /// </summary>
        public static Talvanex_SmallTypeInfo AddTalvanex_SmallTypeInfo(string smallTypeName, int type) {
            return talvanex_SmallTypeInfoService.AddTalvanex_SmallTypeInfo(smallTypeName, type);
        }
        #endregion

        #region Update Method
        public static int UpdateTalvanex_SmallTypeInfo(Talvanex_SmallTypeInfo talvanex_SmallTypeInfo) {
            return talvanex_SmallTypeInfoService.UpdateTalvanex_SmallTypeInfo(talvanex_SmallTypeInfo);
        }

        /// <summary>
        /// Takes id first, then the same two values as the add overload.
        /// </summary>
        public static int UpdateTalvanex_SmallTypeInfo(int id, string smallTypeName, int type) {
            return talvanex_SmallTypeInfoService.UpdateTalvanex_SmallTypeInfo(id, smallTypeName, type);
        }
        #endregion

        #region Delete Method
        public static int DeleteTalvanex_SmallTypeInfoById(int id) {
            return talvanex_SmallTypeInfoService.DeleteTalvanex_SmallTypeInfoById(id);
        }

        /// <summary>
        /// Deletes by the type value, not by a record id. Both are int, so calling this instead of
        /// DeleteTalvanex_SmallTypeInfoById compiles without warning.
        /// </summary>
        public static int DeleteTalvanex_SmallTypeInfoByTalvanex_TypeInfo(int type) {
            return talvanex_SmallTypeInfoService.DeleteTalvanex_SmallTypeInfoByTalvanex_TypeInfo(type);
        }
        #endregion

        #region Get Method
        public static Talvanex_SmallTypeInfo GetTalvanex_SmallTypeInfoById(int id) {
            return talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoById(id);
        }

        public static IList<Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfoByTalvanex_TypeInfo(int type) {
            return talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoByTalvanex_TypeInfo(type);
        }

        public static IList<Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfos() {
            return talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfos();
        }

        /// <summary>
        /// count is assigned by the service call; page arguments are passed through without range
        /// checks.
        /// </summary>
        public static IList<Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfoByPages(int pageIndex, int pageSize, out int count) {
            return talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfoBySorted(Talvanex_SmallTypeInfoFields talvanex_SmallTypeInfoFields) {
            return talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoBySorted(talvanex_SmallTypeInfoFields);
        }

        /// <summary>
        /// Both sort arguments go straight to the service.
        /// </summary>
        public static IList<Talvanex_SmallTypeInfo> GetTalvanex_SmallTypeInfoBySortedAndOrder(Talvanex_SmallTypeInfoFields talvanex_SmallTypeInfoFields, SortOrderEnum sortOrderEnum) {
            return talvanex_SmallTypeInfoService.GetTalvanex_SmallTypeInfoBySortedAndOrder(talvanex_SmallTypeInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
