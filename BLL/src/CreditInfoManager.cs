/*
 * Gives static access to CreditInfo records by sending each call and its arguments unchanged to
 * one ICreditInfoService from the shared factory. No validation happens here, including on cardNum
 * or on either date.
 */
using System;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;
namespace BLL
{
    public class CreditInfoManager
    {
        
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Needs factory to be initialized first, which follows from the textual order of the two
        /// static fields. If either initializer throws, TypeInitializationException is raised on
        /// every later call.
        /// </summary>
        private static ICreditInfoService creditInfoService = factory.CreateCreditInfoService();
        
        public static CreditInfo AddCreditInfo(CreditInfo creditInfo)
        {
            return creditInfoService.AddCreditInfo(creditInfo);
        }

        /// <summary>
        /// putDate and validate are both DateTime and are passed by position, so swapping them
        /// compiles silently. The order of the two dates is not checked here.
        /// </summary>
        public static CreditInfo AddCreditInfo(string  cardNum,DateTime  putDate,DateTime  validate,int  moAdmin)
        {
            return creditInfoService.AddCreditInfo(cardNum,putDate,validate,moAdmin);
        }
        
        public static int UpdateCreditInfo(CreditInfo creditInfo)
        {
            return creditInfoService.UpdateCreditInfo(creditInfo);	
        }

        /// <summary>
        /// id leads the same fields, in the same order, as the Add overload, and the same date-swap
        /// risk applies.
        /// </summary>
        public static int UpdateCreditInfo(int  id,string  cardNum, DateTime  putDate, DateTime  validate, int  moAdmin)
        {
            return creditInfoService.UpdateCreditInfo(id,cardNum,putDate,validate,moAdmin);
        }
        
        public static int DeleteCreditInfoById(int id )
        {
            return creditInfoService.DeleteCreditInfoById(id);
        }

        public static int DeleteCreditInfoByMo_AdminInfo(int  moAdmin )
        {
            return creditInfoService.DeleteCreditInfoByMo_AdminInfo(moAdmin);
        }
        

        public static CreditInfo GetCreditInfoById(int id )
        {
            return creditInfoService.GetCreditInfoById(id);
        }

        public static IList<CreditInfo> GetCreditInfoByMo_AdminInfo(int  moAdmin )
        {
            return creditInfoService.GetCreditInfoByMo_AdminInfo(moAdmin);
        }
        

        public static IList<CreditInfo> GetCreditInfos()
        {
             return creditInfoService.GetCreditInfos();
        }
        
        /// <summary>
        /// count comes back only through the service's out parameter, and the paging inputs are not
        /// checked.
        /// </summary>
        public static IList<CreditInfo> GetCreditInfoByPages(int pageIndex, int pageSize, out int count)
        {
             return creditInfoService.GetCreditInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<CreditInfo> GetCreditInfoBySorted(CreditInfoFields creditInfoFields)
        {
            return creditInfoService.GetCreditInfoBySorted(creditInfoFields);
        }

        public static IList<CreditInfo> GetCreditInfoBySortedAndOrder(CreditInfoFields creditInfoFields, SortOrderEnum sortOrderEnum)
        {
            return creditInfoService.GetCreditInfoBySortedAndOrder(creditInfoFields, sortOrderEnum);
        }
        

     

    }
}
