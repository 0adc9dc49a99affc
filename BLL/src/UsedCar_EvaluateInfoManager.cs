/*
 * Offers UsedCar_EvaluateInfo records through static methods that forward to one
 * IUsedCar_EvaluateInfoService, created from CommonFactory.CreateFactory() during type
 * initialization. Apart from lookup by id, records can be fetched or deleted by four int keys:
 * province, city, area and usedCarBranch. The methods keep no state besides that shared service,
 * and they pass results and exceptions back unchanged.
 */
using System.Collections.Generic;

using Factory;
using IDAL;

namespace BLL
{
    public class UsedCar_EvaluateInfoManager
    {
        private static IFactory factory = CommonFactory.CreateFactory();

        /// <summary>
        /// Relies on the factory field above having been set already, because static initializers
        /// run in the order they are written.
        /// </summary>
        private static IUsedCar_EvaluateInfoService usedCar_EvaluateInfoService = factory.CreateUsedCar_EvaluateInfoService();

        public static Model.UsedCar_EvaluateInfo AddUsedCar_EvaluateInfo(Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo)
        {
            return usedCar_EvaluateInfoService.AddUsedCar_EvaluateInfo(usedCar_EvaluateInfo);
        }

        /// <summary>
        /// Nine strings come first, then four int keys, all passed by position. licenseTagYear and
        /// workHowLong are strings, so this method checks neither their format nor their range, and
        /// swapping any two neighbouring strings still compiles.
        /// </summary>
        public static Model.UsedCar_EvaluateInfo AddUsedCar_EvaluateInfo(string type, string producer, string brand, string series, string carType, string licenseTagYear, string workHowLong, string linkMen, string linkTel, int province, int city, int area, int usedCarBranch)
        {
            return usedCar_EvaluateInfoService.AddUsedCar_EvaluateInfo(type, producer, brand, series, carType, licenseTagYear, workHowLong, linkMen, linkTel, province, city, area, usedCarBranch);
        }

        public static int UpdateUsedCar_EvaluateInfo(Model.UsedCar_EvaluateInfo usedCar_EvaluateInfo)
        {
            return usedCar_EvaluateInfoService.UpdateUsedCar_EvaluateInfo(usedCar_EvaluateInfo);
        }

        /// <summary>
        /// The id comes first, followed by the same thirteen values in the same order as the Add
        /// overload.
        /// </summary>
        public static int UpdateUsedCar_EvaluateInfo(int id, string type, string producer, string brand, string series, string carType, string licenseTagYear, string workHowLong, string linkMen, string linkTel, int province, int city, int area, int usedCarBranch)
        {
            return usedCar_EvaluateInfoService.UpdateUsedCar_EvaluateInfo(id, type, producer, brand, series, carType, licenseTagYear, workHowLong, linkMen, linkTel, province, city, area, usedCarBranch);
        }

        public static int DeleteUsedCar_EvaluateInfoById(int id)
        {
            return usedCar_EvaluateInfoService.DeleteUsedCar_EvaluateInfoById(id);
        }
        /// <summary>
        /// The four delete-by-key methods each forward one int unchanged. Whether a city or area
        /// key must agree with a province is not checked here.
        /// </summary>
        public static int DeleteUsedCar_EvaluateInfoByProvinceInfo(int province)
        {
            return usedCar_EvaluateInfoService.DeleteUsedCar_EvaluateInfoByProvinceInfo(province);
        }
        public static int DeleteUsedCar_EvaluateInfoByCityInfo(int city)
        {
            return usedCar_EvaluateInfoService.DeleteUsedCar_EvaluateInfoByCityInfo(city);
        }
        public static int DeleteUsedCar_EvaluateInfoByAreaInfo(int area)
        {
            return usedCar_EvaluateInfoService.DeleteUsedCar_EvaluateInfoByAreaInfo(area);
        }
        public static int DeleteUsedCar_EvaluateInfoByUsedCarBranchInfo(int usedCarBranch)
        {
            return usedCar_EvaluateInfoService.DeleteUsedCar_EvaluateInfoByUsedCarBranchInfo(usedCarBranch);
        }

        /// <summary>
        /// The service alone decides the result for an id that does not exist.
        /// </summary>
        public static Model.UsedCar_EvaluateInfo GetUsedCar_EvaluateInfoById(int id)
        {
            return usedCar_EvaluateInfoService.GetUsedCar_EvaluateInfoById(id);
        }
        /// <summary>
        /// Returns the service's list as given. The lookups by city, area and usedCarBranch work
        /// the same way.
        /// </summary>
        public static IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByProvinceInfo(int province)
        {
            return usedCar_EvaluateInfoService.GetUsedCar_EvaluateInfoByProvinceInfo(province);
        }
        public static IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByCityInfo(int city)
        {
            return usedCar_EvaluateInfoService.GetUsedCar_EvaluateInfoByCityInfo(city);
        }
        public static IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByAreaInfo(int area)
        {
            return usedCar_EvaluateInfoService.GetUsedCar_EvaluateInfoByAreaInfo(area);
        }
        public static IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByUsedCarBranchInfo(int usedCarBranch)
        {
            return usedCar_EvaluateInfoService.GetUsedCar_EvaluateInfoByUsedCarBranchInfo(usedCarBranch);
        }
        public static IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfos()
        {
            return usedCar_EvaluateInfoService.GetUsedCar_EvaluateInfos();
        }
        /// <summary>
        /// The out count value is assigned by the service, and pageIndex and pageSize are not
        /// limited by this method.
        /// </summary>
        public static IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return usedCar_EvaluateInfoService.GetUsedCar_EvaluateInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoBySorted(Model.UsedCar_EvaluateInfoFields usedCar_EvaluateInfoFields)
        {
            return usedCar_EvaluateInfoService.GetUsedCar_EvaluateInfoBySorted(usedCar_EvaluateInfoFields);
        }
        /// <summary>
        /// Forwards the sort field and the sort direction without adding a default.
        /// </summary>
        public static IList<Model.UsedCar_EvaluateInfo> GetUsedCar_EvaluateInfoBySortedAndOrder(Model.UsedCar_EvaluateInfoFields usedCar_EvaluateInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return usedCar_EvaluateInfoService.GetUsedCar_EvaluateInfoBySortedAndOrder(usedCar_EvaluateInfoFields, sortOrderEnum);
        }
    }
}
