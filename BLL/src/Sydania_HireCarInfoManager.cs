/*
 * Gives static access to Sydania_HireCarInfo records by forwarding each call and its arguments,
 * unchanged, to one ISydania_HireCarInfoService from the shared factory. Besides lookup by id,
 * there are matching delete and get methods keyed by each of four int fields: sydania, carBrand,
 * carSeries and transact. Records can also be listed whole, paged or sorted. The class checks
 * nothing, and all callers share the single service instance.
 */
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;
namespace BLL
{
    public class Sydania_HireCarInfoManager
    {
        
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Relies on factory being set first, because static initializers run in declaration order.
        /// If either initializer throws, every later call raises TypeInitializationException.
        /// </summary>
        private static ISydania_HireCarInfoService sydania_HireCarInfoService = factory.CreateSydania_HireCarInfoService();
        
        public static Sydania_HireCarInfo AddSydania_HireCarInfo(Sydania_HireCarInfo sydania_HireCarInfo)
        {
            return sydania_HireCarInfoService.AddSydania_HireCarInfo(sydania_HireCarInfo);
        }

        /// <summary>
        /// Nine arguments are passed by position. sydania, carBrand, carSeries and transact are all
        /// ints, and several fields are strings, so a swap compiles silently. price is a decimal
        /// and businessTime is a string, and both are forwarded without checks.
        /// </summary>
        public static Sydania_HireCarInfo AddSydania_HireCarInfo(int  sydania,int  carBrand,int  carSeries,string  carNum,string  carType,decimal  price,string  businessTime,string  remark,int  transact)
        {
            return sydania_HireCarInfoService.AddSydania_HireCarInfo(sydania,carBrand,carSeries,carNum,carType,price,businessTime,remark,transact);
        }
        
        public static int UpdateSydania_HireCarInfo(Sydania_HireCarInfo sydania_HireCarInfo)
        {
            return sydania_HireCarInfoService.UpdateSydania_HireCarInfo(sydania_HireCarInfo);	
        }

        /// <summary>
        /// id comes first, then the Add overload's nine fields in the same order, with the same
        /// risk of swapping.
        /// </summary>
        public static int UpdateSydania_HireCarInfo(int  id,int  sydania, int  carBrand, int  carSeries, string  carNum, string  carType, decimal  price, string  businessTime, string  remark, int  transact)
        {
            return sydania_HireCarInfoService.UpdateSydania_HireCarInfo(id,sydania,carBrand,carSeries,carNum,carType,price,businessTime,remark,transact);
        }
        
        public static int DeleteSydania_HireCarInfoById(int id )
        {
            return sydania_HireCarInfoService.DeleteSydania_HireCarInfoById(id);
        }

        /// <summary>
        /// This method and the three after it each delete by one foreign-key-style int field rather
        /// than by id. The int each returns comes straight from the service.
        /// </summary>
        public static int DeleteSydania_HireCarInfoBySydaniaUserInfo(int  sydania )
        {
            return sydania_HireCarInfoService.DeleteSydania_HireCarInfoBySydaniaUserInfo(sydania);
        }
        
        public static int DeleteSydania_HireCarInfoByCarBrandInfo(int  carBrand )
        {
            return sydania_HireCarInfoService.DeleteSydania_HireCarInfoByCarBrandInfo(carBrand);
        }
        
        public static int DeleteSydania_HireCarInfoByCarSeriesInfo(int  carSeries )
        {
            return sydania_HireCarInfoService.DeleteSydania_HireCarInfoByCarSeriesInfo(carSeries);
        }
        
        public static int DeleteSydania_HireCarInfoByTransactInfo(int  transact )
        {
            return sydania_HireCarInfoService.DeleteSydania_HireCarInfoByTransactInfo(transact);
        }
        

        public static Sydania_HireCarInfo GetSydania_HireCarInfoById(int id )
        {
            return sydania_HireCarInfoService.GetSydania_HireCarInfoById(id);
        }

        /// <summary>
        /// This method and the three after it mirror the four delete methods above, each filtering
        /// on the same single int field. An empty result or a null is whatever the service returns.
        /// </summary>
        public static IList<Sydania_HireCarInfo> GetSydania_HireCarInfoBySydaniaUserInfo(int  sydania )
        {
            return sydania_HireCarInfoService.GetSydania_HireCarInfoBySydaniaUserInfo(sydania);
        }
        
        public static IList<Sydania_HireCarInfo> GetSydania_HireCarInfoByCarBrandInfo(int  carBrand )
        {
            return sydania_HireCarInfoService.GetSydania_HireCarInfoByCarBrandInfo(carBrand);
        }
        
        public static IList<Sydania_HireCarInfo> GetSydania_HireCarInfoByCarSeriesInfo(int  carSeries )
        {
            return sydania_HireCarInfoService.GetSydania_HireCarInfoByCarSeriesInfo(carSeries);
        }
        
        public static IList<Sydania_HireCarInfo> GetSydania_HireCarInfoByTransactInfo(int  transact )
        {
            return sydania_HireCarInfoService.GetSydania_HireCarInfoByTransactInfo(transact);
        }
        

        public static IList<Sydania_HireCarInfo> GetSydania_HireCarInfos()
        {
             return sydania_HireCarInfoService.GetSydania_HireCarInfos();
        }
        
        /// <summary>
        /// count is assigned only by the service call, and the paging arguments reach it unchecked.
        /// </summary>
        public static IList<Sydania_HireCarInfo> GetSydania_HireCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
             return sydania_HireCarInfoService.GetSydania_HireCarInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Sydania_HireCarInfo> GetSydania_HireCarInfoBySorted(Sydania_HireCarInfoFields sydania_HireCarInfoFields)
        {
            return sydania_HireCarInfoService.GetSydania_HireCarInfoBySorted(sydania_HireCarInfoFields);
        }

        /// <summary>
        /// Forwards the sort field together with the direction. The Sorted overload above takes no
        /// direction.
        /// </summary>
        public static IList<Sydania_HireCarInfo> GetSydania_HireCarInfoBySortedAndOrder(Sydania_HireCarInfoFields sydania_HireCarInfoFields, SortOrderEnum sortOrderEnum)
        {
            return sydania_HireCarInfoService.GetSydania_HireCarInfoBySortedAndOrder(sydania_HireCarInfoFields, sortOrderEnum);
        }
        

     

    }
}
