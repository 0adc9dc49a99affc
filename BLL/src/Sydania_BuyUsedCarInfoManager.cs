/*
 * Gives callers static access to Sydania_BuyUsedCarInfo records by passing their arguments to one
 * ISydania_BuyUsedCarInfoService, created from CommonFactory.CreateFactory() during type
 * initialization and shared from then on. Besides lookup by id, records can be fetched or deleted
 * by four separate int keys: sydania, brand, series and transact. The service handles validation,
 * paging and errors, because each method here only forwards the call and returns what the service
 * returns.
 */
using System;
using System.Collections.Generic;

using Factory;
using IDAL;

namespace BLL
{
    public class Sydania_BuyUsedCarInfoManager
    {
        private static IFactory factory = CommonFactory.CreateFactory();

        /// <summary>
        /// Created after the factory field because static initializers run in the order they are
        /// written. A failure here makes every later use of the class throw a
        /// TypeInitializationException.
        /// </summary>
        private static ISydania_BuyUsedCarInfoService sydania_BuyUsedCarInfoService = factory.CreateSydania_BuyUsedCarInfoService();

        public static Model.Sydania_BuyUsedCarInfo AddSydania_BuyUsedCarInfo(Model.Sydania_BuyUsedCarInfo sydania_BuyUsedCarInfo)
        {
            return sydania_BuyUsedCarInfoService.AddSydania_BuyUsedCarInfo(sydania_BuyUsedCarInfo);
        }

        /// <summary>
        /// The fifteen values are forwarded strictly by position. Several neighbouring values share
        /// a type, such as the ints sydania, brand and series, or the strings carShape, gearbox,
        /// size and displacement, so a swap among them compiles without error. Note that count and
        /// buyTime are strings, while seatCount is an int and applyTime is a DateTime.
        /// </summary>
        public static Model.Sydania_BuyUsedCarInfo AddSydania_BuyUsedCarInfo(int sydania, int brand, int series, string carType, string count, string buyTime, string remark, System.DateTime applyTime, string carShape, string gearbox, string size, int seatCount, string displacement, decimal estimatedprice, int transact)
        {
            return sydania_BuyUsedCarInfoService.AddSydania_BuyUsedCarInfo(sydania, brand, series, carType, count, buyTime, remark, applyTime, carShape, gearbox, size, seatCount, displacement, estimatedprice, transact);
        }

        public static int UpdateSydania_BuyUsedCarInfo(Model.Sydania_BuyUsedCarInfo sydania_BuyUsedCarInfo)
        {
            return sydania_BuyUsedCarInfoService.UpdateSydania_BuyUsedCarInfo(sydania_BuyUsedCarInfo);
        }

        /// <summary>
        /// The id comes first, followed by the same fifteen values in the same order as the Add
        /// overload, so any reordering must be made in both places.
        /// </summary>
        public static int UpdateSydania_BuyUsedCarInfo(int id, int sydania, int brand, int series, string carType, string count, string buyTime, string remark, System.DateTime applyTime, string carShape, string gearbox, string size, int seatCount, string displacement, decimal estimatedprice, int transact)
        {
            return sydania_BuyUsedCarInfoService.UpdateSydania_BuyUsedCarInfo(id, sydania, brand, series, carType, count, buyTime, remark, applyTime, carShape, gearbox, size, seatCount, displacement, estimatedprice, transact);
        }

        public static int DeleteSydania_BuyUsedCarInfoById(int id)
        {
            return sydania_BuyUsedCarInfoService.DeleteSydania_BuyUsedCarInfoById(id);
        }
        /// <summary>
        /// This method and the three delete methods after it each take one int key and pass it on
        /// unchecked. The service decides how many rows match and what the returned int means.
        /// </summary>
        public static int DeleteSydania_BuyUsedCarInfoBySydaniaUserInfo(int sydania)
        {
            return sydania_BuyUsedCarInfoService.DeleteSydania_BuyUsedCarInfoBySydaniaUserInfo(sydania);
        }
        public static int DeleteSydania_BuyUsedCarInfoByCarBrandInfo(int brand)
        {
            return sydania_BuyUsedCarInfoService.DeleteSydania_BuyUsedCarInfoByCarBrandInfo(brand);
        }
        public static int DeleteSydania_BuyUsedCarInfoByCarSeriesInfo(int series)
        {
            return sydania_BuyUsedCarInfoService.DeleteSydania_BuyUsedCarInfoByCarSeriesInfo(series);
        }
        public static int DeleteSydania_BuyUsedCarInfoByTransactInfo(int transact)
        {
            return sydania_BuyUsedCarInfoService.DeleteSydania_BuyUsedCarInfoByTransactInfo(transact);
        }

        public static Model.Sydania_BuyUsedCarInfo GetSydania_BuyUsedCarInfoById(int id)
        {
            return sydania_BuyUsedCarInfoService.GetSydania_BuyUsedCarInfoById(id);
        }
        /// <summary>
        /// Returns the list exactly as the service builds it. The get methods for brand, series and
        /// transact that follow work the same way.
        /// </summary>
        public static IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoBySydaniaUserInfo(int sydania)
        {
            return sydania_BuyUsedCarInfoService.GetSydania_BuyUsedCarInfoBySydaniaUserInfo(sydania);
        }
        public static IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoByCarBrandInfo(int brand)
        {
            return sydania_BuyUsedCarInfoService.GetSydania_BuyUsedCarInfoByCarBrandInfo(brand);
        }
        public static IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoByCarSeriesInfo(int series)
        {
            return sydania_BuyUsedCarInfoService.GetSydania_BuyUsedCarInfoByCarSeriesInfo(series);
        }
        public static IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoByTransactInfo(int transact)
        {
            return sydania_BuyUsedCarInfoService.GetSydania_BuyUsedCarInfoByTransactInfo(transact);
        }
        public static IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfos()
        {
            return sydania_BuyUsedCarInfoService.GetSydania_BuyUsedCarInfos();
        }
        /// <summary>
        /// pageIndex, pageSize and the out count value are handled entirely by the service. This
        /// wrapper sets no bounds.
        /// </summary>
        public static IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return sydania_BuyUsedCarInfoService.GetSydania_BuyUsedCarInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoBySorted(Model.Sydania_BuyUsedCarInfoFields sydania_BuyUsedCarInfoFields)
        {
            return sydania_BuyUsedCarInfoService.GetSydania_BuyUsedCarInfoBySorted(sydania_BuyUsedCarInfoFields);
        }
        /// <summary>
        /// Both the sort field and the sort direction go through unchanged.
        /// </summary>
        public static IList<Model.Sydania_BuyUsedCarInfo> GetSydania_BuyUsedCarInfoBySortedAndOrder(Model.Sydania_BuyUsedCarInfoFields sydania_BuyUsedCarInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return sydania_BuyUsedCarInfoService.GetSydania_BuyUsedCarInfoBySortedAndOrder(sydania_BuyUsedCarInfoFields, sortOrderEnum);
        }
    }
}
