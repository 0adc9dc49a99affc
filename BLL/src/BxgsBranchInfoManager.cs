/*
 * Wraps an IBxgsBranchInfoService in static methods to add, update, delete, look up, page and sort
 * BxgsBranchInfo records, passing each argument straight through and returning the service's
 * result untouched. The service is built once from the factory during type initialization and then
 * shared by every call. Delete and list lookups come in matching pairs keyed by province, city or
 * moAdmin, besides lookup and deletion by id.
 */
namespace BLL
{
    using System.Collections.Generic;
    using Factory;
    using IDAL;
    using Model;
    /// <summary>
    ///类名：BxgsBranchInfoManager
    /// 描述：补习公司分公司信息表
    /// </summary>
    public class BxgsBranchInfoManager
    {
        /// <summary>
        /// Must be declared before the service field, because the service initializer reads this
        /// value and static initializers run top to bottom.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Shared by all callers for the life of the type, and no per-call instance is created.
        /// </summary>
        private static IBxgsBranchInfoService bxgsBranchInfoService = factory.CreateBxgsBranchInfoService();

        //Add
        public static BxgsBranchInfo AddBxgsBranchInfo(BxgsBranchInfo bxgsBranchInfo)
        {
            return bxgsBranchInfoService.AddBxgsBranchInfo(bxgsBranchInfo);
        }

        /// <summary>
        /// The int parameters province, city, moAdmin and click, and the trailing bools isFaithUser
        /// and isAuditing, are each interchangeable by type, so only their position keeps them
        /// apart on the way to the service.
        /// </summary>
        public static BxgsBranchInfo AddBxgsBranchInfo(string branchName, string introduce, int province, int city, string linkMen, string linkTel, string fax, string mobile, string address, string postNum, int moAdmin, string logo, int click, bool isFaithUser, bool isAuditing)
        {
            return bxgsBranchInfoService.AddBxgsBranchInfo(branchName, introduce, province, city, linkMen, linkTel, fax, mobile, address, postNum, moAdmin, logo, click, isFaithUser, isAuditing);
        }

        //Update
        public static int UpdateBxgsBranchInfo(BxgsBranchInfo bxgsBranchInfo)
        {
            return bxgsBranchInfoService.UpdateBxgsBranchInfo(bxgsBranchInfo);
        }

        /// <summary>
        /// Same field list as the Add overload, preceded by the id of the row to change.
        /// </summary>
        public static int UpdateBxgsBranchInfo(int id, string branchName, string introduce, int province, int city, string linkMen, string linkTel, string fax, string mobile, string address, string postNum, int moAdmin, string logo, int click, bool isFaithUser, bool isAuditing)
        {
            return bxgsBranchInfoService.UpdateBxgsBranchInfo(id, branchName, introduce, province, city, linkMen, linkTel, fax, mobile, address, postNum, moAdmin, logo, click, isFaithUser, isAuditing);
        }

        //Delete
        public static int DeleteBxgsBranchInfoById(int id)
        {
            return bxgsBranchInfoService.DeleteBxgsBranchInfoById(id);
        }

        /// <summary>
        /// Filters on province alone, and the returned int comes from the service unchanged.
        /// </summary>
        public static int DeleteBxgsBranchInfoByProvinceInfo(int province)
        {
            return bxgsBranchInfoService.DeleteBxgsBranchInfoByProvinceInfo(province);

        }

        /// <summary>
        /// Filters on city alone, in the same way as the province overload.
        /// </summary>
        public static int DeleteBxgsBranchInfoByCityInfo(int city)
        {
            return bxgsBranchInfoService.DeleteBxgsBranchInfoByCityInfo(city);

        }

        /// <summary>
        /// Filters on moAdmin, the same value the Add and Update overloads take in that position.
        /// </summary>
        public static int DeleteBxgsBranchInfoByMo_AdminInfo(int moAdmin)
        {
            return bxgsBranchInfoService.DeleteBxgsBranchInfoByMo_AdminInfo(moAdmin);
        }

        //Get
        public static BxgsBranchInfo GetBxgsBranchInfoById(int id)
        {
            return bxgsBranchInfoService.GetBxgsBranchInfoById(id);
        }

        /// <summary>
        /// The list comes straight from the service, including whatever it returns when nothing
        /// matches.
        /// </summary>
        public static IList<BxgsBranchInfo> GetBxgsBranchInfoByProvinceInfo(int province)
        {
            return bxgsBranchInfoService.GetBxgsBranchInfoByProvinceInfo(province);
        }

        public static IList<BxgsBranchInfo> GetBxgsBranchInfoByCityInfo(int city)
        {
            return bxgsBranchInfoService.GetBxgsBranchInfoByCityInfo(city);
        }

        public static IList<BxgsBranchInfo> GetBxgsBranchInfoByMo_AdminInfo(int moAdmin)
        {
            return bxgsBranchInfoService.GetBxgsBranchInfoByMo_AdminInfo(moAdmin);
        }

        /// <summary>
        /// 补习公司分公司信息表
        /// </summary>
        public static IList<BxgsBranchInfo> GetBxgsBranchInfos()
        {
            return bxgsBranchInfoService.GetBxgsBranchInfos();
        }

        /// <summary>
        /// The service fills count through the out parameter, and this method does not read or
        /// adjust it.
        /// </summary>
        public static IList<BxgsBranchInfo> GetBxgsBranchInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return bxgsBranchInfoService.GetBxgsBranchInfoByPages(pageIndex, pageSize, out count);
        }

        //GetBySorted
        public static IList<BxgsBranchInfo> GetBxgsBranchInfoBySorted(BxgsBranchInfoFields bxgsBranchInfoFields)
        {
            return bxgsBranchInfoService.GetBxgsBranchInfoBySorted(bxgsBranchInfoFields);
        }

        /// <summary>
        /// Adds an explicit SortOrderEnum to the single-field sort above.
        /// </summary>
        public static IList<BxgsBranchInfo> GetBxgsBranchInfoBySortedAndOrder(BxgsBranchInfoFields bxgsBranchInfoFields, SortOrderEnum sortOrderEnum)
        {
            return bxgsBranchInfoService.GetBxgsBranchInfoBySortedAndOrder(bxgsBranchInfoFields, sortOrderEnum);
        }
    }//end class
}//end namespace
