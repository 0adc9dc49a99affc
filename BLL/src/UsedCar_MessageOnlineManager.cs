/*
 * Exposes UsedCar_MessageOnline operations as static methods over one shared service object. The
 * type initializer builds that object from a factory the first time the class is touched. Messages
 * are added or updated from a model object or from content, applyTime and the usedCarBranch key.
 * They are removed or read by id or by usedCarBranch. Each method returns the service's result
 * unchanged.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    public class UsedCar_MessageOnlineManager
    {
        /// <summary>
        /// Keep this above the service field, because static initializers run top to bottom and the
        /// service line reads it.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Created once and reused by all callers. If creation throws, the class fails to
        /// initialize and every later call throws TypeInitializationException.
        /// </summary>
        private static IUsedCar_MessageOnlineService usedCar_MessageOnlineService = factory.CreateUsedCar_MessageOnlineService();

        public static UsedCar_MessageOnline AddUsedCar_MessageOnline(UsedCar_MessageOnline usedCar_MessageOnline)
        {
            return usedCar_MessageOnlineService.AddUsedCar_MessageOnline(usedCar_MessageOnline);
        }
        
        /// <summary>
        /// applyTime is a DateTime, so it is never null. The value is passed on without being
        /// adjusted, and content is not checked for null or empty.
        /// </summary>
        public static UsedCar_MessageOnline AddUsedCar_MessageOnline(string content,DateTime applyTime,int usedCarBranch)
        {
            return usedCar_MessageOnlineService.AddUsedCar_MessageOnline(content,applyTime,usedCarBranch);
        }
        
        public static int UpdateUsedCar_MessageOnline(UsedCar_MessageOnline usedCar_MessageOnline)
        {
            return usedCar_MessageOnlineService.UpdateUsedCar_MessageOnline(usedCar_MessageOnline);
        }

        public static int UpdateUsedCar_MessageOnline(int id,string content,DateTime applyTime,int usedCarBranch)
        {
            return usedCar_MessageOnlineService.UpdateUsedCar_MessageOnline(id,content,applyTime,usedCarBranch);
        }

        public static int DeleteUsedCar_MessageOnlineById(int id)
        {
            return usedCar_MessageOnlineService.DeleteUsedCar_MessageOnlineById(id);
        }

        /// <summary>
        /// The usedCarBranch key is forwarded as given. The int result is the service's own.
        /// </summary>
        public static int DeleteUsedCar_MessageOnlineByUsedCarBranchInfo(int usedCarBranch)
        {
            return usedCar_MessageOnlineService.DeleteUsedCar_MessageOnlineByUsedCarBranchInfo(usedCarBranch);
        }
        
        public static UsedCar_MessageOnline GetUsedCar_MessageOnlineById(int id)
        {
            return usedCar_MessageOnlineService.GetUsedCar_MessageOnlineById(id);
        }

        public static IList<UsedCar_MessageOnline> GetUsedCar_MessageOnlineByUsedCarBranchInfo(int usedCarBranch)
        {
            return usedCar_MessageOnlineService.GetUsedCar_MessageOnlineByUsedCarBranchInfo(usedCarBranch);
        }

        public static IList<UsedCar_MessageOnline> GetUsedCar_MessageOnlines()
        {
            return usedCar_MessageOnlineService.GetUsedCar_MessageOnlines();
        }

        public static IList<UsedCar_MessageOnline> GetUsedCar_MessageOnlineByPages(int pageIndex, int pageSize,out int count)
        {
            // The out count is forwarded directly, so its value comes only from the service.
            // Paging arguments are not range-checked here.
            return usedCar_MessageOnlineService.GetUsedCar_MessageOnlineByPages(pageIndex, pageSize,out count);
        }

        public static IList<UsedCar_MessageOnline> GetUsedCar_MessageOnlineBySorted(Model.UsedCar_MessageOnlineFields usedCar_MessageOnlineFields)
        {
            return usedCar_MessageOnlineService.GetUsedCar_MessageOnlineBySorted(usedCar_MessageOnlineFields);
        }
        
        public static IList<UsedCar_MessageOnline> GetUsedCar_MessageOnlineBySortedAndOrder(Model.UsedCar_MessageOnlineFields usedCar_MessageOnlineFields,Model.SortOrderEnum sortOrderEnum)
        {
            // Extends GetUsedCar_MessageOnlineBySorted with a caller-chosen sort direction.
            return usedCar_MessageOnlineService.GetUsedCar_MessageOnlineBySortedAndOrder(usedCar_MessageOnlineFields, sortOrderEnum);
        }
    }
}
