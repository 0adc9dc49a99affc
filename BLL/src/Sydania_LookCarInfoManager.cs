/*
 * Exposes Sydania_LookCarInfo records through static methods that pass their arguments to one
 * ISydania_LookCarInfoService, built from CommonFactory.CreateFactory() when the type is first
 * initialized and then shared. Apart from lookup by id, records can be fetched or deleted by four
 * int keys: carBrand, carSeries, sydania and transact. No method here validates input or catches
 * errors, so those rules belong to the service.
 */
using System.Collections.Generic;

using Factory;
using IDAL;

namespace BLL
{
    public class Sydania_LookCarInfoManager
    {
        private static IFactory factory = CommonFactory.CreateFactory();

        /// <summary>
        /// Must be declared below the factory field, since C# sets static fields in the order they
        /// are written. If the service fails to build, the class cannot be used for the rest of the
        /// application domain.
        /// </summary>
        private static ISydania_LookCarInfoService sydania_LookCarInfoService = factory.CreateSydania_LookCarInfoService();

        public static Model.Sydania_LookCarInfo AddSydania_LookCarInfo(Model.Sydania_LookCarInfo sydania_LookCarInfo)
        {
            return sydania_LookCarInfoService.AddSydania_LookCarInfo(sydania_LookCarInfo);
        }

        /// <summary>
        /// carBrand, carSeries, sydania and transact are all ints forwarded by position. Swapping them
        /// still compiles but links the wrong records.
        /// </summary>
        public static Model.Sydania_LookCarInfo AddSydania_LookCarInfo(int carBrand, int carSeries, string carType, string remark, int sydania, int transact)
        {
            return sydania_LookCarInfoService.AddSydania_LookCarInfo(carBrand, carSeries, carType, remark, sydania, transact);
        }

        public static int UpdateSydania_LookCarInfo(Model.Sydania_LookCarInfo sydania_LookCarInfo)
        {
            return sydania_LookCarInfoService.UpdateSydania_LookCarInfo(sydania_LookCarInfo);
        }

        /// <summary>
        /// The id comes first, followed by the same six values in the same order as the Add
        /// overload above.
        /// </summary>
        public static int UpdateSydania_LookCarInfo(int id, int carBrand, int carSeries, string carType, string remark, int sydania, int transact)
        {
            return sydania_LookCarInfoService.UpdateSydania_LookCarInfo(id, carBrand, carSeries, carType, remark, sydania, transact);
        }

        public static int DeleteSydania_LookCarInfoById(int id)
        {
            return sydania_LookCarInfoService.DeleteSydania_LookCarInfoById(id);
        }
        /// <summary>
        /// Deletes by one int key passed as given. The delete methods for carSeries, sydania and
        /// transact that follow are built the same way.
        /// </summary>
        public static int DeleteSydania_LookCarInfoByCarBrandInfo(int carBrand)
        {
            return sydania_LookCarInfoService.DeleteSydania_LookCarInfoByCarBrandInfo(carBrand);
        }
        public static int DeleteSydania_LookCarInfoByCarSeriesInfo(int carSeries)
        {
            return sydania_LookCarInfoService.DeleteSydania_LookCarInfoByCarSeriesInfo(carSeries);
        }
        public static int DeleteSydania_LookCarInfoBySydaniaUserInfo(int sydania)
        {
            return sydania_LookCarInfoService.DeleteSydania_LookCarInfoBySydaniaUserInfo(sydania);
        }
        public static int DeleteSydania_LookCarInfoByTransactInfo(int transact)
        {
            return sydania_LookCarInfoService.DeleteSydania_LookCarInfoByTransactInfo(transact);
        }

        /// <summary>
        /// Whatever the service returns for an id that does not exist is passed back unchanged.
        /// </summary>
        public static Model.Sydania_LookCarInfo GetSydania_LookCarInfoById(int id)
        {
            return sydania_LookCarInfoService.GetSydania_LookCarInfoById(id);
        }
        /// <summary>
        /// The list comes straight from the service. The other key-based lookups below also return
        /// the service's result as it is.
        /// </summary>
        public static IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoByCarBrandInfo(int carBrand)
        {
            return sydania_LookCarInfoService.GetSydania_LookCarInfoByCarBrandInfo(carBrand);
        }
        public static IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoByCarSeriesInfo(int carSeries)
        {
            return sydania_LookCarInfoService.GetSydania_LookCarInfoByCarSeriesInfo(carSeries);
        }
        public static IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoBySydaniaUserInfo(int sydania)
        {
            return sydania_LookCarInfoService.GetSydania_LookCarInfoBySydaniaUserInfo(sydania);
        }
        public static IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoByTransactInfo(int transact)
        {
            return sydania_LookCarInfoService.GetSydania_LookCarInfoByTransactInfo(transact);
        }
        public static IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfos()
        {
            return sydania_LookCarInfoService.GetSydania_LookCarInfos();
        }
        /// <summary>
        /// pageIndex and pageSize are not range-checked here, and count holds whatever total the
        /// service reports.
        /// </summary>
        public static IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return sydania_LookCarInfoService.GetSydania_LookCarInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoBySorted(Model.Sydania_LookCarInfoFields sydania_LookCarInfoFields)
        {
            return sydania_LookCarInfoService.GetSydania_LookCarInfoBySorted(sydania_LookCarInfoFields);
        }
        /// <summary>
        /// Passes both the field to sort by and the direction unchanged.
        /// </summary>
        public static IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoBySortedAndOrder(Model.Sydania_LookCarInfoFields sydania_LookCarInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return sydania_LookCarInfoService.GetSydania_LookCarInfoBySortedAndOrder(sydania_LookCarInfoFields, sortOrderEnum);
        }
    }
}
