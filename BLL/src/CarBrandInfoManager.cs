/*
 * Exposes car brand data access as static methods. On first use, the class asks CommonFactory for
 * an IFactory and asks that factory for one ICarBrandInfoService. Every method then hands its
 * arguments to that shared service and returns its result unchanged. No validation, caching or
 * transaction handling happens here, so any rule about input lives in the service.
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
    /// Summary description for CarBrandInfoManager
    /// </summary>
    public class CarBrandInfoManager
    {
        /// <summary>
        /// Static initializers run in textual order, so this field must stay above
        /// carBrandInfoService; moved below it, factory would still be null when the service
        /// initializer runs. A failure here surfaces as a TypeInitializationException on the first
        /// call to any method of the class.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static ICarBrandInfoService carBrandInfoService = factory.CreateCarBrandInfoService();

        #region Add Method
        public static CarBrandInfo AddCarBrandInfo(CarBrandInfo carBrandInfo) {
            return carBrandInfoService.AddCarBrandInfo(carBrandInfo);
        }

        /// <summary>
        /// Arguments are forwarded by position, and both are strings, so swapping brandName and
        /// logo at a call site compiles but hands them to the service in swapped roles.
        /// </summary>
        public static CarBrandInfo AddCarBrandInfo(string brandName, string logo) {
            return carBrandInfoService.AddCarBrandInfo(brandName, logo);
        }
        #endregion

        #region Update Method
        public static int UpdateCarBrandInfo(CarBrandInfo carBrandInfo) {
            return carBrandInfoService.UpdateCarBrandInfo(carBrandInfo);
        }

        public static int UpdateCarBrandInfo(int id, string brandName, string logo) {
            return carBrandInfoService.UpdateCarBrandInfo(id, brandName, logo);
        }
        #endregion

        #region Delete Method
        public static int DeleteCarBrandInfoById(int id) {
            return carBrandInfoService.DeleteCarBrandInfoById(id);
        }
        #endregion

        #region Get Method
        public static CarBrandInfo GetCarBrandInfoById(int id) {
            return carBrandInfoService.GetCarBrandInfoById(id);
        }

        public static IList<CarBrandInfo> GetCarBrandInfos() {
            return carBrandInfoService.GetCarBrandInfos();
        }

        public static IList<CarBrandInfo> GetCarBrandInfoByPages(int pageIndex, int pageSize, out int count) {
            return carBrandInfoService.GetCarBrandInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<CarBrandInfo> GetCarBrandInfoBySorted(CarBrandInfoFields carBrandInfoFields) {
            return carBrandInfoService.GetCarBrandInfoBySorted(carBrandInfoFields);
        }

        public static IList<CarBrandInfo> GetCarBrandInfoBySortedAndOrder(CarBrandInfoFields carBrandInfoFields, SortOrderEnum sortOrderEnum) {
            return carBrandInfoService.GetCarBrandInfoBySortedAndOrder(carBrandInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
