/*
 * Exposes create, update, delete and query operations on BranchTrainInfo records as static
 * methods, and each one forwards its arguments unchanged to a single IBranchTrainInfoService. That
 * service comes from the factory the first time the class is used. No validation, caching or
 * conversion happens here, so every record, list, count or exception a caller receives is the
 * service's own. Callers need no setup, because the static field initializers build the factory
 * and the service before any method body runs.
 */
namespace BLL
{
    using System;
    using System.Collections.Generic;
    using Factory;
    using IDAL;
    using Model;
    /// <summary>
    ///类名：BranchTrainInfoManager
    /// 描述：分公司培训安排表
    /// </summary>
    public class BranchTrainInfoManager
    {
        /// <summary>
        /// Static initializers run in textual order, so this field must stay above the service
        /// field. If it were moved below, the factory would still be null when the service is
        /// created, and the type would fail to initialize.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// One service instance is created once and serves every call on this class from every
        /// caller, so any state it keeps is shared.
        /// </summary>
        private static IBranchTrainInfoService branchTrainInfoService = factory.CreateBranchTrainInfoService();

        //Add
        public static BranchTrainInfo AddBranchTrainInfo(BranchTrainInfo branchTrainInfo)
        {
            return branchTrainInfoService.AddBranchTrainInfo(branchTrainInfo);
        }

        /// <summary>
        /// Arguments pass by position in the order the service declares. Eleven of them are
        /// adjacent bools, so a reordering on either side still compiles but stores each flag in
        /// the wrong slot.
        /// </summary>
        public static BranchTrainInfo AddBranchTrainInfo(string branchName, bool isGWSQ, bool isTSYJ, bool isSWSJ, bool isDZTD, bool isSZTS, bool isGFGL, bool isSQBZ, bool isYJBJ, bool isFZPJ, bool isJHXS, bool isTDBJ, string cause, string task, string appeal, DateTime classTime, decimal budgetMax, int count, string department, int mo_Type, int transact)
        {
            return branchTrainInfoService.AddBranchTrainInfo(branchName, isGWSQ, isTSYJ, isSWSJ, isDZTD, isSZTS, isGFGL, isSQBZ, isYJBJ, isFZPJ, isJHXS, isTDBJ, cause, task, appeal, classTime, budgetMax, count, department, mo_Type, transact);
        }

        //Update
        public static int UpdateBranchTrainInfo(BranchTrainInfo branchTrainInfo)
        {
            return branchTrainInfoService.UpdateBranchTrainInfo(branchTrainInfo);
        }

        /// <summary>
        /// Takes the record id first and then the same field list as the Add overload, forwarded in
        /// the same order.
        /// </summary>
        public static int UpdateBranchTrainInfo(int id, string branchName, bool isGWSQ, bool isTSYJ, bool isSWSJ, bool isDZTD, bool isSZTS, bool isGFGL, bool isSQBZ, bool isYJBJ, bool isFZPJ, bool isJHXS, bool isTDBJ, string cause, string task, string appeal, DateTime classTime, decimal budgetMax, int count, string department, int mo_Type, int transact)
        {
            return branchTrainInfoService.UpdateBranchTrainInfo(id, branchName, isGWSQ, isTSYJ, isSWSJ, isDZTD, isSZTS, isGFGL, isSQBZ, isYJBJ, isFZPJ, isJHXS, isTDBJ, cause, task, appeal, classTime, budgetMax, count, department, mo_Type, transact);
        }

        //Delete
        public static int DeleteBranchTrainInfoById(int id)
        {
            return branchTrainInfoService.DeleteBranchTrainInfoById(id);
        }

        /// <summary>
        /// mo_Type is the only filter passed on, and the returned int is whatever the service
        /// reports.
        /// </summary>
        public static int DeleteBranchTrainInfoByMo_TypeInfo(int mo_Type)
        {
            return branchTrainInfoService.DeleteBranchTrainInfoByMo_TypeInfo(mo_Type);

        }

        public static int DeleteBranchTrainInfoByTransactInfo(int transact)
        {
            return branchTrainInfoService.DeleteBranchTrainInfoByTransactInfo(transact);

        }

        //Get
        public static BranchTrainInfo GetBranchTrainInfoById(int id)
        {
            return branchTrainInfoService.GetBranchTrainInfoById(id);
        }

        public static IList<BranchTrainInfo> GetBranchTrainInfoByMo_TypeInfo(int mo_Type)
        {
            return branchTrainInfoService.GetBranchTrainInfoByMo_TypeInfo(mo_Type);
        }

        public static IList<BranchTrainInfo> GetBranchTrainInfoByTransactInfo(int transact)
        {
            return branchTrainInfoService.GetBranchTrainInfoByTransactInfo(transact);
        }

        /// <summary>
        /// 分公司培训安排表
        /// </summary>
        public static IList<BranchTrainInfo> GetBranchTrainInfos()
        {
            return branchTrainInfoService.GetBranchTrainInfos();
        }

        /// <summary>
        /// The service call itself assigns count, which meets C#'s rule that an out parameter be
        /// set before return. pageIndex and pageSize reach the service as given.
        /// </summary>
        public static IList<BranchTrainInfo> GetBranchTrainInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return branchTrainInfoService.GetBranchTrainInfoByPages(pageIndex, pageSize, out count);
        }

        //GetBySorted
        public static IList<BranchTrainInfo> GetBranchTrainInfoBySorted(BranchTrainInfoFields branchTrainInfoFields)
        {
            return branchTrainInfoService.GetBranchTrainInfoBySorted(branchTrainInfoFields);
        }

        /// <summary>
        /// The caller chooses both the sort field and the direction here, while
        /// GetBranchTrainInfoBySorted above leaves the direction to the service.
        /// </summary>
        public static IList<BranchTrainInfo> GetBranchTrainInfoBySortedAndOrder(BranchTrainInfoFields branchTrainInfoFields, SortOrderEnum sortOrderEnum)
        {
            return branchTrainInfoService.GetBranchTrainInfoBySortedAndOrder(branchTrainInfoFields, sortOrderEnum);
        }
    }//end class
}//end namespace
