/*
 * Gives static access to Sydania_OtherInfo records by forwarding each call unchanged to one
 * ISydania_OtherInfoService built by the shared factory. Records are keyed by id or by the int
 * sydania field, and can also be listed whole, paged or sorted. No input is checked here, so every
 * result is the service's own.
 */
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;
namespace BLL
{
    public class Sydania_OtherInfoManager
    {
        
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Declared after factory, which its initializer calls; static fields initialize in textual
        /// order. A throw in either initializer makes every later call raise
        /// TypeInitializationException.
        /// </summary>
        private static ISydania_OtherInfoService sydania_OtherInfoService = factory.CreateSydania_OtherInfoService();
        
        public static Sydania_OtherInfo AddSydania_OtherInfo(Sydania_OtherInfo sydania_OtherInfo)
        {
            return sydania_OtherInfoService.AddSydania_OtherInfo(sydania_OtherInfo);
        }

        /// <summary>
        /// Nine arguments are forwarded by position. Most of them are strings, so swapping fields
        /// such as star and bloodType compiles silently. marryInfo is a bool and sydania is the
        /// only int.
        /// </summary>
        public static Sydania_OtherInfo AddSydania_OtherInfo(string  nickName,string  hobby,int  sydania,string  star,string  bloodType,string  favouriteCars,string  intro,bool  marryInfo,string  logo)
        {
            return sydania_OtherInfoService.AddSydania_OtherInfo(nickName,hobby,sydania,star,bloodType,favouriteCars,intro,marryInfo,logo);
        }
        
        public static int UpdateSydania_OtherInfo(Sydania_OtherInfo sydania_OtherInfo)
        {
            return sydania_OtherInfoService.UpdateSydania_OtherInfo(sydania_OtherInfo);	
        }

        /// <summary>
        /// Takes id first, then the Add overload's fields in the same order.
        /// </summary>
        public static int UpdateSydania_OtherInfo(int  id,string  nickName, string  hobby, int  sydania, string  star, string  bloodType, string  favouriteCars, string  intro, bool  marryInfo, string  logo)
        {
            return sydania_OtherInfoService.UpdateSydania_OtherInfo(id,nickName,hobby,sydania,star,bloodType,favouriteCars,intro,marryInfo,logo);
        }
        
        public static int DeleteSydania_OtherInfoById(int id )
        {
            return sydania_OtherInfoService.DeleteSydania_OtherInfoById(id);
        }

        /// <summary>
        /// Removes every profile tied to the given sydania value, not just one, so the result can be
        /// above one.
        /// </summary>
        public static int DeleteSydania_OtherInfoBySydaniaUserInfo(int  sydania )
        {
            return sydania_OtherInfoService.DeleteSydania_OtherInfoBySydaniaUserInfo(sydania);
        }
        

        public static Sydania_OtherInfo GetSydania_OtherInfoById(int id )
        {
            return sydania_OtherInfoService.GetSydania_OtherInfoById(id);
        }

        /// <summary>
        /// Looks up by the sydania value and returns a list rather than a single record, matching
        /// the delete method above that uses the same key.
        /// </summary>
        public static IList<Sydania_OtherInfo> GetSydania_OtherInfoBySydaniaUserInfo(int  sydania )
        {
            return sydania_OtherInfoService.GetSydania_OtherInfoBySydaniaUserInfo(sydania);
        }
        

        public static IList<Sydania_OtherInfo> GetSydania_OtherInfos()
        {
             return sydania_OtherInfoService.GetSydania_OtherInfos();
        }
        
        /// <summary>
        /// Only the service's out parameter sets count, and the paging inputs are not checked.
        /// </summary>
        public static IList<Sydania_OtherInfo> GetSydania_OtherInfoByPages(int pageIndex, int pageSize, out int count)
        {
             return sydania_OtherInfoService.GetSydania_OtherInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Sydania_OtherInfo> GetSydania_OtherInfoBySorted(Sydania_OtherInfoFields sydania_OtherInfoFields)
        {
            return sydania_OtherInfoService.GetSydania_OtherInfoBySorted(sydania_OtherInfoFields);
        }

        /// <summary>
        /// Passes the sort field and direction together. The Sorted overload above takes no
        /// direction.
        /// </summary>
        public static IList<Sydania_OtherInfo> GetSydania_OtherInfoBySortedAndOrder(Sydania_OtherInfoFields sydania_OtherInfoFields, SortOrderEnum sortOrderEnum)
        {
            return sydania_OtherInfoService.GetSydania_OtherInfoBySortedAndOrder(sydania_OtherInfoFields, sortOrderEnum);
        }
        

     

    }
}
