/*
 * Static gateway for Bxgs_BxTransactInfo records. The CommonFactory factory builds one
 * IBxgs_BxTransactInfoService when the class is first used, and each method forwards to it without
 * touching the data. Records can be read or deleted by id, by province or by city, and listed
 * whole, by page or sorted. System is imported for the DateTime replyTime taken by the add and
 * update overloads.
 */
using System;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
    public class Bxgs_BxTransactInfoManager
    {
        /// <summary>
        /// Initialized before the service field that depends on it; reordering these two
        /// declarations would pass a null factory into the second initializer.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static IBxgs_BxTransactInfoService bxgs_BxTransactInfoService = factory.CreateBxgs_BxTransactInfoService();

		public static Bxgs_BxTransactInfo AddBxgs_BxTransactInfo(Bxgs_BxTransactInfo bxgs_BxTransactInfo)
		{
		   return bxgs_BxTransactInfoService.AddBxgs_BxTransactInfo(bxgs_BxTransactInfo);
		}
		
		/// <summary>
		/// replyTime is forwarded as given, so an unset value (default DateTime, equal to
		/// DateTime.MinValue) reaches the service unchanged, as does its Kind.
		/// </summary>
		public static Bxgs_BxTransactInfo AddBxgs_BxTransactInfo(string carNum,int province,int city,string name,string linkTel,DateTime replyTime)
		{
		    return bxgs_BxTransactInfoService.AddBxgs_BxTransactInfo(carNum,province,city,name,linkTel,replyTime);
		}
		
		   
        public static int UpdateBxgs_BxTransactInfo(Bxgs_BxTransactInfo bxgs_BxTransactInfo)
        {
            return bxgs_BxTransactInfoService.UpdateBxgs_BxTransactInfo(bxgs_BxTransactInfo);
        }

		public static int UpdateBxgs_BxTransactInfo(int id,string carNum,int province,int city,string name,string linkTel,DateTime replyTime)
		{
            return bxgs_BxTransactInfoService.UpdateBxgs_BxTransactInfo(id,carNum,province,city,name,linkTel,replyTime);
		}
		
        public static int DeleteBxgs_BxTransactInfoById(int id)
        {
            return bxgs_BxTransactInfoService.DeleteBxgs_BxTransactInfoById(id);
        }

        /// <summary>
        /// Province and city deletes are separate calls in this layer; deleting by province does
        /// not call the city delete.
        /// </summary>
        public static int DeleteBxgs_BxTransactInfoByProvinceInfo(int province)
        {
            return bxgs_BxTransactInfoService.DeleteBxgs_BxTransactInfoByProvinceInfo(province);
        }
        
        public static int DeleteBxgs_BxTransactInfoByCityInfo(int city)
        {
            return bxgs_BxTransactInfoService.DeleteBxgs_BxTransactInfoByCityInfo(city);
        }

        public static Bxgs_BxTransactInfo GetBxgs_BxTransactInfoById(int id)
        {
            return bxgs_BxTransactInfoService.GetBxgs_BxTransactInfoById(id);
        }

        /// <summary>
        /// Returns the service's IList as is. Whether an unknown province yields an empty list or
        /// null depends on the service.
        /// </summary>
        public static IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoByProvinceInfo(int province)
        {
            return bxgs_BxTransactInfoService.GetBxgs_BxTransactInfoByProvinceInfo(province);
        }
        
        public static IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoByCityInfo(int city)
        {
            return bxgs_BxTransactInfoService.GetBxgs_BxTransactInfoByCityInfo(city);
        }

        public static IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfos()
        {
            return bxgs_BxTransactInfoService.GetBxgs_BxTransactInfos();
        }
        
        public static IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return bxgs_BxTransactInfoService.GetBxgs_BxTransactInfoByPages(pageIndex,pageSize,out count);
		}
		
		/// <summary>
		/// Sorts by the column chosen in the fields enum and leaves direction to the service; the
		/// SortedAndOrder variant below takes an explicit direction.
		/// </summary>
		public static IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoBySorted(Bxgs_BxTransactInfoFields bxgs_BxTransactInfoFields)
        {
            return bxgs_BxTransactInfoService.GetBxgs_BxTransactInfoBySorted(bxgs_BxTransactInfoFields);
        }
        
        public static IList<Bxgs_BxTransactInfo> GetBxgs_BxTransactInfoBySortedAndOrder(Bxgs_BxTransactInfoFields bxgs_BxTransactInfoFields, SortOrderEnum sortOrderEnum)
        {
            return bxgs_BxTransactInfoService.GetBxgs_BxTransactInfoBySortedAndOrder(bxgs_BxTransactInfoFields,sortOrderEnum);
        }
        
    }
}
