/*
 * Gives static access to Zalvetro_NewCarInfo records by forwarding each call to one
 * IZalvetro_NewCarInfoService from the shared factory. Besides the usual add, update, delete and
 * list calls, it offers type-filtered overloads, two top-ten queries, and lookups by shape and by
 * price range. Every method is a single pass-through with no checks, so all filtering and ordering
 * come from the service.
 */
using System;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;
namespace BLL
{
    public class Zalvetro_NewCarInfoManager
    {
        
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Depends on factory being initialized first, which is guaranteed by declaration order. If
        /// either initializer fails, every later call raises TypeInitializationException.
        /// </summary>
        private static IZalvetro_NewCarInfoService zalvetro_NewCarInfoService = factory.CreateZalvetro_NewCarInfoService();
        
        public static Zalvetro_NewCarInfo AddZalvetro_NewCarInfo(Zalvetro_NewCarInfo zalvetro_NewCarInfo)
        {
            return zalvetro_NewCarInfoService.AddZalvetro_NewCarInfo(zalvetro_NewCarInfo);
        }

        /// <summary>
        /// Fourteen arguments are passed by position. carBrand, carSeries, seatCount and click are
        /// ints, and most of the others are strings, so a swap compiles silently. releaseTime is a
        /// DateTime, but replyTime is a string, so the two cannot be exchanged by mistake.
        /// </summary>
        public static Zalvetro_NewCarInfo AddZalvetro_NewCarInfo(string  carType,string  carShape,int  carBrand,int  carSeries,decimal  ourPrice,string  gearbox,string  size,int  seatCount,string  displacement,string  detailedParameter,string  logo,int  click,DateTime  releaseTime,string  replyTime)
        {
            return zalvetro_NewCarInfoService.AddZalvetro_NewCarInfo(carType,carShape,carBrand,carSeries,ourPrice,gearbox,size,seatCount,displacement,detailedParameter,logo,click,releaseTime,replyTime);
        }
        
        public static int UpdateZalvetro_NewCarInfo(Zalvetro_NewCarInfo zalvetro_NewCarInfo)
        {
            return zalvetro_NewCarInfoService.UpdateZalvetro_NewCarInfo(zalvetro_NewCarInfo);	
        }

        /// <summary>
        /// id comes first, then the Add overload's fourteen fields in the same order.
        /// </summary>
        public static int UpdateZalvetro_NewCarInfo(int  id,string  carType, string  carShape, int  carBrand, int  carSeries, decimal  ourPrice, string  gearbox, string  size, int  seatCount, string  displacement, string  detailedParameter, string  logo, int  click, DateTime  releaseTime, string  replyTime)
        {
            return zalvetro_NewCarInfoService.UpdateZalvetro_NewCarInfo(id,carType,carShape,carBrand,carSeries,ourPrice,gearbox,size,seatCount,displacement,detailedParameter,logo,click,releaseTime,replyTime);
        }
        
        public static int DeleteZalvetro_NewCarInfoById(int id )
        {
            return zalvetro_NewCarInfoService.DeleteZalvetro_NewCarInfoById(id);
        }

        public static int DeleteZalvetro_NewCarInfoByCarBrandInfo(int  carBrand )
        {
            return zalvetro_NewCarInfoService.DeleteZalvetro_NewCarInfoByCarBrandInfo(carBrand);
        }
        
        public static int DeleteZalvetro_NewCarInfoByCarSeriesInfo(int  carSeries )
        {
            return zalvetro_NewCarInfoService.DeleteZalvetro_NewCarInfoByCarSeriesInfo(carSeries);
        }
        

        public static Zalvetro_NewCarInfo GetZalvetro_NewCarInfoById(int id )
        {
            return zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById(id);
        }

        public static IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByCarBrandInfo(int  carBrand )
        {
            return zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoByCarBrandInfo(carBrand);
        }

        /// <summary>
        /// Adds an int type to the carBrand filter. What type selects is decided by the service,
        /// not here.
        /// </summary>
        public static IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByCarBrandInfo(int  carBrand, int type)
        {
            return zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoByCarBrandInfo(carBrand,type);
        }
        
        public static IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByCarSeriesInfo(int  carSeries )
        {
            return zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoByCarSeriesInfo(carSeries);
        }
        /// <summary>
        /// The same pattern as the carBrand overload: carSeries plus a type value, both forwarded
        /// unchanged.
        /// </summary>
        public static IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByCarSeriesInfo(int  carSeries,int type)
        {
            return zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoByCarSeriesInfo(carSeries,type);
        }

        public static IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfos()
        {
             return zalvetro_NewCarInfoService.GetZalvetro_NewCarInfos();
        }
        /// <summary>
        /// The type-filtered form of GetZalvetro_NewCarInfos. The parameterless overload above
        /// forwards no type.
        /// </summary>
        public static IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfos(int type)
        {
             return zalvetro_NewCarInfoService.GetZalvetro_NewCarInfos(type);
        }
        
        public static IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
             return zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoBySorted(Zalvetro_NewCarInfoFields zalvetro_NewCarInfoFields)
        {
            return zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoBySorted(zalvetro_NewCarInfoFields);
        }

        public static IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoBySortedAndOrder(Zalvetro_NewCarInfoFields zalvetro_NewCarInfoFields, SortOrderEnum sortOrderEnum)
        {
            return zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoBySortedAndOrder(zalvetro_NewCarInfoFields, sortOrderEnum);
        }
        
        /// <summary>
        /// Takes no arguments, so the service alone sets the row limit and the ordering on
        /// replyTime.
        /// </summary>
        public static IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoTop10ByReplyTime()
        {
            return zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoTop10ByReplyTime();
        }

        /// <summary>
        /// Like the replyTime query, this one has no arguments; the limit and the ordering on click
        /// come from the service.
        /// </summary>
        public static IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoTop10ByClick()
        {
            return zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoTop10ByClick();
        }

        /// <summary>
        /// shape is forwarded as given, with no null or empty check here.
        /// </summary>
        public static IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByShape(string shape)
        {
            return zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoByShape(shape);
        }
        /// <summary>
        /// minPrice and maxPrice are both decimal and are passed by position. The method does not
        /// check that minPrice is at most maxPrice, so a reversed pair reaches the service as is.
        /// </summary>
        public static IList<Zalvetro_NewCarInfo> GetZalvetro_NewCarInfoByMoney(decimal  minPrice, decimal maxPrice)
        {
            return zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoByMoney(minPrice,maxPrice);
        }
    }
}
