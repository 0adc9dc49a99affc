/*
 * Exposes Pjyp_AssessInfo operations as static methods that forward to one shared service object.
 * The type initializer builds that object from a factory before the first member runs. Records can
 * be added or updated from a model object or from the pjyp key, estimateContent and a DateTime.
 * They can be removed or read by id or by the pjyp key. Each method returns the service's result
 * unchanged.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    public class Pjyp_AssessInfoManager
    {
        /// <summary>
        /// Static initializers run in textual order, so this must precede the service field that
        /// reads it.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Created once and shared by all callers. A failure here leaves the type unusable, and
        /// every later call throws TypeInitializationException.
        /// </summary>
        private static IPjyp_AssessInfoService pjyp_AssessInfoService = factory.CreatePjyp_AssessInfoService();

        public static Pjyp_AssessInfo AddPjyp_AssessInfo(Pjyp_AssessInfo pjyp_AssessInfo)
        {
            return pjyp_AssessInfoService.AddPjyp_AssessInfo(pjyp_AssessInfo);
        }
        
        /// <summary>
        /// replyTime is a DateTime value type, so it cannot be null. The value given is passed on
        /// with no check or adjustment here.
        /// </summary>
        public static Pjyp_AssessInfo AddPjyp_AssessInfo(int pjyp,string estimateContent,DateTime replyTime)
        {
            return pjyp_AssessInfoService.AddPjyp_AssessInfo(pjyp,estimateContent,replyTime);
        }
        
        public static int UpdatePjyp_AssessInfo(Pjyp_AssessInfo pjyp_AssessInfo)
        {
            return pjyp_AssessInfoService.UpdatePjyp_AssessInfo(pjyp_AssessInfo);
        }

        public static int UpdatePjyp_AssessInfo(int id,int pjyp,string estimateContent,DateTime replyTime)
        {
            return pjyp_AssessInfoService.UpdatePjyp_AssessInfo(id,pjyp,estimateContent,replyTime);
        }

        public static int DeletePjyp_AssessInfoById(int id)
        {
            return pjyp_AssessInfoService.DeletePjyp_AssessInfoById(id);
        }

        /// <summary>
        /// The pjyp key is forwarded as given. The int returned is whatever the service reports.
        /// </summary>
        public static int DeletePjyp_AssessInfoByPjypsUserInfo(int pjyp)
        {
            return pjyp_AssessInfoService.DeletePjyp_AssessInfoByPjypsUserInfo(pjyp);
        }
        
        public static Pjyp_AssessInfo GetPjyp_AssessInfoById(int id)
        {
            return pjyp_AssessInfoService.GetPjyp_AssessInfoById(id);
        }

        public static IList<Pjyp_AssessInfo> GetPjyp_AssessInfoByPjypsUserInfo(int pjyp)
        {
            return pjyp_AssessInfoService.GetPjyp_AssessInfoByPjypsUserInfo(pjyp);
        }

        public static IList<Pjyp_AssessInfo> GetPjyp_AssessInfos()
        {
            return pjyp_AssessInfoService.GetPjyp_AssessInfos();
        }

        public static IList<Pjyp_AssessInfo> GetPjyp_AssessInfoByPages(int pageIndex, int pageSize,out int count)
        {
            // count is set only by the service, through the out parameter forwarded here.
            // pageIndex and pageSize are not range-checked.
            return pjyp_AssessInfoService.GetPjyp_AssessInfoByPages(pageIndex, pageSize,out count);
        }

        public static IList<Pjyp_AssessInfo> GetPjyp_AssessInfoBySorted(Model.Pjyp_AssessInfoFields pjyp_AssessInfoFields)
        {
            return pjyp_AssessInfoService.GetPjyp_AssessInfoBySorted(pjyp_AssessInfoFields);
        }
        
        public static IList<Pjyp_AssessInfo> GetPjyp_AssessInfoBySortedAndOrder(Model.Pjyp_AssessInfoFields pjyp_AssessInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
            return pjyp_AssessInfoService.GetPjyp_AssessInfoBySortedAndOrder(pjyp_AssessInfoFields, sortOrderEnum);
        }
    }
}
