/*
 * Gives static access to Beltefen_JtbzInfo records by forwarding each call and its arguments,
 * unchanged, to a single IBeltefen_JtbzInfoService from the shared factory. There is no validation
 * or caching here, and all results come straight from the service.
 */
using System;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;
namespace BLL
{
    public class Beltefen_JtbzInfoManager
    {
        
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Depends on factory being initialized first, which is why it is declared second. If
        /// either initializer throws, every later use of the class raises
        /// TypeInitializationException.
        /// </summary>
        private static IBeltefen_JtbzInfoService beltefen_JtbzInfoService = factory.CreateBeltefen_JtbzInfoService();
        
        public static Beltefen_JtbzInfo AddBeltefen_JtbzInfo(Beltefen_JtbzInfo beltefen_JtbzInfo)
        {
            return beltefen_JtbzInfoService.AddBeltefen_JtbzInfo(beltefen_JtbzInfo);
        }

        /// <summary>
        /// title and content are both strings and are passed by position, so swapping them compiles
        /// without warning. registTime is forwarded as given, without being adjusted here.
        /// </summary>
        public static Beltefen_JtbzInfo AddBeltefen_JtbzInfo(string  title,string  content,DateTime  registTime)
        {
            return beltefen_JtbzInfoService.AddBeltefen_JtbzInfo(title,content,registTime);
        }
        
        public static int UpdateBeltefen_JtbzInfo(Beltefen_JtbzInfo beltefen_JtbzInfo)
        {
            return beltefen_JtbzInfoService.UpdateBeltefen_JtbzInfo(beltefen_JtbzInfo);	
        }

        /// <summary>
        /// Forwards id and then the same fields, in the same order, as the Add overload.
        /// </summary>
        public static int UpdateBeltefen_JtbzInfo(int  id,string  title, string  content, DateTime  registTime)
        {
            return beltefen_JtbzInfoService.UpdateBeltefen_JtbzInfo(id,title,content,registTime);
        }
        
        public static int DeleteBeltefen_JtbzInfoById(int id )
        {
            return beltefen_JtbzInfoService.DeleteBeltefen_JtbzInfoById(id);
        }

        public static Beltefen_JtbzInfo GetBeltefen_JtbzInfoById(int id )
        {
            return beltefen_JtbzInfoService.GetBeltefen_JtbzInfoById(id);
        }

        public static IList<Beltefen_JtbzInfo> GetBeltefen_JtbzInfos()
        {
             return beltefen_JtbzInfoService.GetBeltefen_JtbzInfos();
        }
        
        /// <summary>
        /// The service alone fills count. Paging bounds are neither checked nor clamped here.
        /// </summary>
        public static IList<Beltefen_JtbzInfo> GetBeltefen_JtbzInfoByPages(int pageIndex, int pageSize, out int count)
        {
             return beltefen_JtbzInfoService.GetBeltefen_JtbzInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Beltefen_JtbzInfo> GetBeltefen_JtbzInfoBySorted(Beltefen_JtbzInfoFields beltefen_JtbzInfoFields)
        {
            return beltefen_JtbzInfoService.GetBeltefen_JtbzInfoBySorted(beltefen_JtbzInfoFields);
        }

        public static IList<Beltefen_JtbzInfo> GetBeltefen_JtbzInfoBySortedAndOrder(Beltefen_JtbzInfoFields beltefen_JtbzInfoFields, SortOrderEnum sortOrderEnum)
        {
            return beltefen_JtbzInfoService.GetBeltefen_JtbzInfoBySortedAndOrder(beltefen_JtbzInfoFields, sortOrderEnum);
        }
        

     

    }
}
