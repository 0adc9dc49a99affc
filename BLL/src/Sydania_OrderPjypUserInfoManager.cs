/*
 * Static forwarding layer for Sydania_OrderPjypUserInfo records. One
 * ISydania_OrderPjypUserInfoService is created through the CommonFactory factory during static
 * initialization and shared by all callers, and every method returns that service's result with no
 * extra logic. Records carry three int keys, pjyp, transact and product. Each key has a matching
 * pair of list-returning Get and count-returning Delete methods, alongside access by id and full,
 * paged and sorted listings.
 */
using System;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
    public class Sydania_OrderPjypUserInfoManager
    {
        /// <summary>
        /// Must be initialized before the service field below, because C# runs static field
        /// initializers in source order.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static ISydania_OrderPjypUserInfoService sydania_OrderPjypUserInfoService = factory.CreateSydania_OrderPjypUserInfoService();

		public static Sydania_OrderPjypUserInfo AddSydania_OrderPjypUserInfo(Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo)
		{
		   return sydania_OrderPjypUserInfoService.AddSydania_OrderPjypUserInfo(sydania_OrderPjypUserInfo);
		}
		
		/// <summary>
		/// Eight values forwarded in the service's order. pjyp, transact and product are all ints,
		/// so two of them swapped by mistake still compile, while registTime is passed as a
		/// DateTime without checks.
		/// </summary>
		public static Sydania_OrderPjypUserInfo AddSydania_OrderPjypUserInfo(string name,string linkTel,string address,string remark,int pjyp,int transact,DateTime registTime,int product)
		{
		    return sydania_OrderPjypUserInfoService.AddSydania_OrderPjypUserInfo(name,linkTel,address,remark,pjyp,transact,registTime,product);
		}
		
		   
        public static int UpdateSydania_OrderPjypUserInfo(Sydania_OrderPjypUserInfo sydania_OrderPjypUserInfo)
        {
            return sydania_OrderPjypUserInfoService.UpdateSydania_OrderPjypUserInfo(sydania_OrderPjypUserInfo);
        }

		/// <summary>
		/// id picks the record; the remaining eight arguments follow the add overload's order
		/// exactly and must stay aligned with it.
		/// </summary>
		public static int UpdateSydania_OrderPjypUserInfo(int id,string name,string linkTel,string address,string remark,int pjyp,int transact,DateTime registTime,int product)
		{
            return sydania_OrderPjypUserInfoService.UpdateSydania_OrderPjypUserInfo(id,name,linkTel,address,remark,pjyp,transact,registTime,product);
		}
		
        public static int DeleteSydania_OrderPjypUserInfoById(int id)
        {
            return sydania_OrderPjypUserInfoService.DeleteSydania_OrderPjypUserInfoById(id);
        }

        /// <summary>
        /// pjyp goes to the service method whose name refers to PjypsUserInfo; the matching Get
        /// uses the same key and the same name.
        /// </summary>
        public static int DeleteSydania_OrderPjypUserInfoByPjypsUserInfo(int pjyp)
        {
            return sydania_OrderPjypUserInfoService.DeleteSydania_OrderPjypUserInfoByPjypsUserInfo(pjyp);
        }
        
        public static int DeleteSydania_OrderPjypUserInfoByTransactInfo(int transact)
        {
            return sydania_OrderPjypUserInfoService.DeleteSydania_OrderPjypUserInfoByTransactInfo(transact);
        }
        
        /// <summary>
        /// The product lookup returns a list, so deleting by product can remove several records in
        /// one call.
        /// </summary>
        public static int DeleteSydania_OrderPjypUserInfoByProductInfo(int product)
        {
            return sydania_OrderPjypUserInfoService.DeleteSydania_OrderPjypUserInfoByProductInfo(product);
        }

        public static Sydania_OrderPjypUserInfo GetSydania_OrderPjypUserInfoById(int id)
        {
            return sydania_OrderPjypUserInfoService.GetSydania_OrderPjypUserInfoById(id);
        }

        /// <summary>
        /// Whether no match gives an empty list or null is decided by the service.
        /// </summary>
        public static IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoByPjypsUserInfo(int pjyp)
        {
            return sydania_OrderPjypUserInfoService.GetSydania_OrderPjypUserInfoByPjypsUserInfo(pjyp);
        }
        
        public static IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoByTransactInfo(int transact)
        {
            return sydania_OrderPjypUserInfoService.GetSydania_OrderPjypUserInfoByTransactInfo(transact);
        }
        
        public static IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoByProductInfo(int product)
        {
            return sydania_OrderPjypUserInfoService.GetSydania_OrderPjypUserInfoByProductInfo(product);
        }

        public static IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfos()
        {
            return sydania_OrderPjypUserInfoService.GetSydania_OrderPjypUserInfos();
        }
        
        /// <summary>
        /// count comes back from the service through the out parameter; pageIndex and pageSize are
        /// not checked or adjusted here.
        /// </summary>
        public static IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return sydania_OrderPjypUserInfoService.GetSydania_OrderPjypUserInfoByPages(pageIndex,pageSize,out count);
		}
		
		/// <summary>
		/// Sorts on the chosen field with the service's default direction; use the variant below to
		/// choose the direction.
		/// </summary>
		public static IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoBySorted(Sydania_OrderPjypUserInfoFields sydania_OrderPjypUserInfoFields)
        {
            return sydania_OrderPjypUserInfoService.GetSydania_OrderPjypUserInfoBySorted(sydania_OrderPjypUserInfoFields);
        }
        
        public static IList<Sydania_OrderPjypUserInfo> GetSydania_OrderPjypUserInfoBySortedAndOrder(Sydania_OrderPjypUserInfoFields sydania_OrderPjypUserInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Both enums are forwarded unchanged.
            return sydania_OrderPjypUserInfoService.GetSydania_OrderPjypUserInfoBySortedAndOrder(sydania_OrderPjypUserInfoFields,sortOrderEnum);
        }
        
    }
}
