/*
 * Gives static create, update, delete and query access to ChangeAddressInfo records by forwarding
 * every call to one IChangeAddressInfoService. The factory creates that service once, when the
 * type initializes, and all callers share it. Results, counts and exceptions pass back exactly as
 * the service produces them. Bulk delete and list lookup are both offered by mo_Type and by
 * transact, alongside the id-based forms.
 */
namespace BLL
{
    using System.Collections.Generic;
    using Factory;
    using IDAL;
    using Model;
    /// <summary>
    ///类名：ChangeAddressInfoManager
    /// 描述：迁移地址信息表
    /// </summary>
    public class ChangeAddressInfoManager
    {
        /// <summary>
        /// Declaration order matters, because the next initializer calls this factory and would see
        /// null if the two fields were swapped.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static IChangeAddressInfoService changeAddressInfoService = factory.CreateChangeAddressInfoService();

        //Add
        public static ChangeAddressInfo AddChangeAddressInfo(ChangeAddressInfo changeAddressInfo)
        {
            return changeAddressInfoService.AddChangeAddressInfo(changeAddressInfo);
        }

        /// <summary>
        /// Five string fields come first, then the two int keys mo_Type and transact. Same-typed
        /// neighbours can be swapped without a compile error, so the order must match the
        /// service's.
        /// </summary>
        public static ChangeAddressInfo AddChangeAddressInfo(string branchName, string linkMen, string linkTel, string addressHope, string scopeHope, int mo_Type, int transact)
        {
            return changeAddressInfoService.AddChangeAddressInfo(branchName, linkMen, linkTel, addressHope, scopeHope, mo_Type, transact);
        }

        //Update
        public static int UpdateChangeAddressInfo(ChangeAddressInfo changeAddressInfo)
        {
            return changeAddressInfoService.UpdateChangeAddressInfo(changeAddressInfo);
        }

        /// <summary>
        /// The id comes first, followed by the Add overload's parameters in the same order.
        /// </summary>
        public static int UpdateChangeAddressInfo(int id, string branchName, string linkMen, string linkTel, string addressHope, string scopeHope, int mo_Type, int transact)
        {
            return changeAddressInfoService.UpdateChangeAddressInfo(id, branchName, linkMen, linkTel, addressHope, scopeHope, mo_Type, transact);
        }

        //Delete
        public static int DeleteChangeAddressInfoById(int id)
        {
            return changeAddressInfoService.DeleteChangeAddressInfoById(id);
        }

        /// <summary>
        /// Passes mo_Type on as the sole criterion and returns the service's int as is.
        /// </summary>
        public static int DeleteChangeAddressInfoByMo_TypeInfo(int mo_Type)
        {
            return changeAddressInfoService.DeleteChangeAddressInfoByMo_TypeInfo(mo_Type);

        }

        /// <summary>
        /// Uses transact as the sole criterion, mirroring the mo_Type overload.
        /// </summary>
        public static int DeleteChangeAddressInfoByTransactInfo(int transact)
        {
            return changeAddressInfoService.DeleteChangeAddressInfoByTransactInfo(transact);

        }

        //Get
        public static ChangeAddressInfo GetChangeAddressInfoById(int id)
        {
            return changeAddressInfoService.GetChangeAddressInfoById(id);
        }

        public static IList<ChangeAddressInfo> GetChangeAddressInfoByMo_TypeInfo(int mo_Type)
        {
            return changeAddressInfoService.GetChangeAddressInfoByMo_TypeInfo(mo_Type);
        }

        public static IList<ChangeAddressInfo> GetChangeAddressInfoByTransactInfo(int transact)
        {
            return changeAddressInfoService.GetChangeAddressInfoByTransactInfo(transact);
        }

        /// <summary>
        /// 迁移地址信息表
        /// </summary>
        public static IList<ChangeAddressInfo> GetChangeAddressInfos()
        {
            return changeAddressInfoService.GetChangeAddressInfos();
        }

        /// <summary>
        /// count is an out value assigned by the service, alongside the page it returns.
        /// </summary>
        public static IList<ChangeAddressInfo> GetChangeAddressInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return changeAddressInfoService.GetChangeAddressInfoByPages(pageIndex, pageSize, out count);
        }

        //GetBySorted
        public static IList<ChangeAddressInfo> GetChangeAddressInfoBySorted(ChangeAddressInfoFields changeAddressInfoFields)
        {
            return changeAddressInfoService.GetChangeAddressInfoBySorted(changeAddressInfoFields);
        }

        /// <summary>
        /// Both the sort field and the SortOrderEnum are taken from the caller and passed on
        /// together.
        /// </summary>
        public static IList<ChangeAddressInfo> GetChangeAddressInfoBySortedAndOrder(ChangeAddressInfoFields changeAddressInfoFields, SortOrderEnum sortOrderEnum)
        {
            return changeAddressInfoService.GetChangeAddressInfoBySortedAndOrder(changeAddressInfoFields, sortOrderEnum);
        }
    }//end class
}//end namespace
