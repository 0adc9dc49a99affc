/*
 * Forwards create, update, delete and query calls for CkscsBranchInfo records to a single
 * data-access service held in a static field, and returns whatever that service returns. Besides
 * id lookups, records can be listed or deleted by a province number or by a city number.
 * Whole-table reads come as a full list, as one page with a total count, or sorted by a chosen
 * field and, optionally, a direction. The class keeps no state beyond the shared service.
 */
namespace BLL
{
     public class CkscsBranchInfoManager
    {     
        /// <summary>
        /// Static initializers run in textual order, so this factory exists before the service
        /// field below calls it; reordering the two would make that call fail when the type is
        /// initialized.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory(); 
        
        /// <summary>
        /// Created once during static initialization; every method of this class goes through this
        /// one instance, so concurrent callers share it.
        /// </summary>
        private static IDAL.ICkscsBranchInfoService ckscsBranchInfoService = factory.CreateCkscsBranchInfoService();
        

        #region AddCkscsBranchInfo

        public static Model.CkscsBranchInfo AddCkscsBranchInfo(Model.CkscsBranchInfo ckscsBranchInfo)
        {
	        return ckscsBranchInfoService.AddCkscsBranchInfo(ckscsBranchInfo);
        }
        
        /// <summary>
        /// The eleven arguments are passed on in declared order. Several adjacent ones are strings
        /// (address, linkMen, linkTel, linkMobile, fax), so swapped values still compile, and
        /// callers must keep this order themselves.
        /// </summary>
        public static Model.CkscsBranchInfo AddCkscsBranchInfo(string branchName, int province, int city, string address, string linkMen, string linkTel, string linkMobile, string fax, string url, int postNum, string email)
	    {
            return ckscsBranchInfoService.AddCkscsBranchInfo(branchName, province, city, address, linkMen, linkTel, linkMobile, fax, url, postNum, email);
        }
        #endregion

        #region UpdateCkscsBranchInfo

        public static int UpdateCkscsBranchInfo(Model.CkscsBranchInfo ckscsBranchInfo)
        {
	        return ckscsBranchInfoService.UpdateCkscsBranchInfo(ckscsBranchInfo);
        }

        /// <summary>
        /// id comes first to pick the record, and the rest follow the same order as the add
        /// overload; the int result comes straight from the service.
        /// </summary>
        public static int UpdateCkscsBranchInfo(int id, string branchName, int province, int city, string address, string linkMen, string linkTel, string linkMobile, string fax, string url, int postNum, string email)
	    {
            return ckscsBranchInfoService.UpdateCkscsBranchInfo(id, branchName, province, city, address, linkMen, linkTel, linkMobile, fax, url, postNum, email);
        }
        #endregion
        
        #region DeleteCkscsBranchInfoById

        public static int DeleteCkscsBranchInfoById(int id)
        {
            return ckscsBranchInfoService.DeleteCkscsBranchInfoById(id);
        }
        #endregion

        #region DeleteCkscsBranchInfo

        /// <summary>
        /// Filters on province only, whatever the city value of the matched records;
        /// DeleteCkscsBranchInfoByCityInfo below filters on city alone.
        /// </summary>
        public static int DeleteCkscsBranchInfoByProvinceInfo(int province)
        {
            return ckscsBranchInfoService.DeleteCkscsBranchInfoByProvinceInfo(province);
        }
        public static int DeleteCkscsBranchInfoByCityInfo(int city)
        {
            return ckscsBranchInfoService.DeleteCkscsBranchInfoByCityInfo(city);
        }
        #endregion

        #region GetCkscsBranchInfoById

        public static Model.CkscsBranchInfo GetCkscsBranchInfoById(int id)
        {
	        return ckscsBranchInfoService.GetCkscsBranchInfoById(id);
        }
        #endregion

        #region GetCkscsBranchInfo

        public static System.Collections.Generic.IList<Model.CkscsBranchInfo> GetCkscsBranchInfoByProvinceInfo(int province)
        {
	        return ckscsBranchInfoService.GetCkscsBranchInfoByProvinceInfo(province);
        }
        public static System.Collections.Generic.IList<Model.CkscsBranchInfo> GetCkscsBranchInfoByCityInfo(int city)
        {
	        return ckscsBranchInfoService.GetCkscsBranchInfoByCityInfo(city);
        }
        #endregion

        #region GetCkscsBranchInfo
        public static System.Collections.Generic.IList<Model.CkscsBranchInfo> GetCkscsBranchInfos()
        {
            return ckscsBranchInfoService.GetCkscsBranchInfos();
        }


        /// <summary>
        /// pageIndex and pageSize reach the service as given, with no range check here. count is
        /// assigned by the service call before this method returns, as any out argument must be.
        /// </summary>
        public static System.Collections.Generic.IList<Model.CkscsBranchInfo> GetCkscsBranchInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return ckscsBranchInfoService.GetCkscsBranchInfoByPages(pageIndex, pageSize, out count);
        }
        public static System.Collections.Generic.IList<Model.CkscsBranchInfo> GetCkscsBranchInfoBySorted(Model.CkscsBranchInfoFields ckscsBranchInfoFields)
        {
            return ckscsBranchInfoService.GetCkscsBranchInfoBySorted(ckscsBranchInfoFields);
        }
        public static System.Collections.Generic.IList<Model.CkscsBranchInfo> GetCkscsBranchInfoBySortedAndOrder(Model.CkscsBranchInfoFields ckscsBranchInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return ckscsBranchInfoService.GetCkscsBranchInfoBySortedAndOrder(ckscsBranchInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
