/*
 * Routes JyzUserInfo create, read, update and delete requests to one data-access service that is
 * built from a factory when the class is first used. Apart from id-based access, records can be
 * selected or removed by province number or by city number. Whole-table reads come as a full list,
 * a page plus total count, or sorted by a field with an optional direction. Every method returns
 * the service's answer unchanged.
 */
namespace BLL
{
     public class JyzUserInfoManager
    {     
        /// <summary>
        /// Listed first so that it is initialized before the service field that depends on it;
        /// static fields are set in textual order.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory(); 
        
        /// <summary>
        /// One shared instance, created once; all methods below call through it.
        /// </summary>
        private static IDAL.IJyzUserInfoService jyzUserInfoService = factory.CreateJyzUserInfoService();
        

        #region AddJyzUserInfo

        public static Model.JyzUserInfo AddJyzUserInfo(Model.JyzUserInfo jyzUserInfo)
        {
	        return jyzUserInfoService.AddJyzUserInfo(jyzUserInfo);
        }
        
        /// <summary>
        /// Ten values are forwarded in declared order. isFaithUser is the only bool and comes last,
        /// while the seven strings can be swapped without a compile error.
        /// </summary>
        public static Model.JyzUserInfo AddJyzUserInfo(string branchName, int province, int city, string introduce, string address, string serviceName, string linkMan, string linkMobile, string logo, bool isFaithUser)
	    {
            return jyzUserInfoService.AddJyzUserInfo(branchName, province, city, introduce, address, serviceName, linkMan, linkMobile, logo, isFaithUser);
        }
        #endregion

        #region UpdateJyzUserInfo

        public static int UpdateJyzUserInfo(Model.JyzUserInfo jyzUserInfo)
        {
	        return jyzUserInfoService.UpdateJyzUserInfo(jyzUserInfo);
        }

        public static int UpdateJyzUserInfo(int id, string branchName, int province, int city, string introduce, string address, string serviceName, string linkMan, string linkMobile, string logo, bool isFaithUser)
	    {
            return jyzUserInfoService.UpdateJyzUserInfo(id, branchName, province, city, introduce, address, serviceName, linkMan, linkMobile, logo, isFaithUser);
        }
        #endregion
        
        #region DeleteJyzUserInfoById

        public static int DeleteJyzUserInfoById(int id)
        {
            return jyzUserInfoService.DeleteJyzUserInfoById(id);
        }
        #endregion

        #region DeleteJyzUserInfo

        /// <summary>
        /// The province and city filters are independent: this method matches records on province
        /// alone.
        /// </summary>
        public static int DeleteJyzUserInfoByProvinceInfo(int province)
        {
            return jyzUserInfoService.DeleteJyzUserInfoByProvinceInfo(province);
        }
        public static int DeleteJyzUserInfoByCityInfo(int city)
        {
            return jyzUserInfoService.DeleteJyzUserInfoByCityInfo(city);
        }
        #endregion

        #region GetJyzUserInfoById

        public static Model.JyzUserInfo GetJyzUserInfoById(int id)
        {
	        return jyzUserInfoService.GetJyzUserInfoById(id);
        }
        #endregion

        #region GetJyzUserInfo

        public static System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoByProvinceInfo(int province)
        {
	        return jyzUserInfoService.GetJyzUserInfoByProvinceInfo(province);
        }
        public static System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoByCityInfo(int city)
        {
	        return jyzUserInfoService.GetJyzUserInfoByCityInfo(city);
        }
        #endregion

        #region GetJyzUserInfo
        public static System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfos()
        {
            return jyzUserInfoService.GetJyzUserInfos();
        }


        /// <summary>
        /// The paging values pass through unchecked; count is assigned by the service before this
        /// returns.
        /// </summary>
        public static System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return jyzUserInfoService.GetJyzUserInfoByPages(pageIndex, pageSize, out count);
        }
        public static System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoBySorted(Model.JyzUserInfoFields jyzUserInfoFields)
        {
            return jyzUserInfoService.GetJyzUserInfoBySorted(jyzUserInfoFields);
        }
        /// <summary>
        /// Both the field and the direction are forwarded; GetJyzUserInfoBySorted above leaves the
        /// direction to the service.
        /// </summary>
        public static System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoBySortedAndOrder(Model.JyzUserInfoFields jyzUserInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return jyzUserInfoService.GetJyzUserInfoBySortedAndOrder(jyzUserInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
