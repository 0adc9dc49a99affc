/*
 * Passes Fs_SydaniaOrderCarInfo operations straight to a data-access service obtained once from a
 * factory and stored in a static field. Each record carries three int keys (sydania, fs_Car and
 * transact) plus an isLook flag. The class mirrors each key with a matching list-by and delete-by
 * method, next to id-based get, update and delete. Results, including int returns and out counts,
 * come back exactly as the service produces them, and exceptions are not caught.
 */
namespace BLL
{
     /// <summary>
     /// Car-owner orders linking sydania, fs_Car and transact; three foreign values, each with its own
     /// list and delete.
     /// </summary>
     public class Fs_SydaniaOrderCarInfoManager
    {     
        /// <summary>
        /// This must be initialized before the service field below. Static initializers run top to
        /// bottom, so swapping the two would pass a null factory and make the type unusable from
        /// then on.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory(); 
        
        private static IDAL.IFs_SydaniaOrderCarInfoService fs_SydaniaOrderCarInfoService = factory.CreateFs_SydaniaOrderCarInfoService();
        

        #region AddFs_SydaniaOrderCarInfo

        public static Model.Fs_SydaniaOrderCarInfo AddFs_SydaniaOrderCarInfo(Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo)
        {
	        return fs_SydaniaOrderCarInfoService.AddFs_SydaniaOrderCarInfo(fs_SydaniaOrderCarInfo);
        }
        
        /// <summary>
        /// The argument order is sydania, fs_Car, isLook, transact. The three keys are all int, so
        /// exchanging two of them compiles and is passed on unnoticed.
        /// </summary>
        public static Model.Fs_SydaniaOrderCarInfo AddFs_SydaniaOrderCarInfo(int sydania, int fs_Car, bool isLook, int transact)
	    {
            return fs_SydaniaOrderCarInfoService.AddFs_SydaniaOrderCarInfo(sydania, fs_Car, isLook, transact);
        }
        #endregion

        #region UpdateFs_SydaniaOrderCarInfo

        public static int UpdateFs_SydaniaOrderCarInfo(Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo)
        {
	        return fs_SydaniaOrderCarInfoService.UpdateFs_SydaniaOrderCarInfo(fs_SydaniaOrderCarInfo);
        }

        /// <summary>
        /// id selects the record, and the remaining values are forwarded in the same order as the
        /// add overload.
        /// </summary>
        public static int UpdateFs_SydaniaOrderCarInfo(int id, int sydania, int fs_Car, bool isLook, int transact)
	    {
            return fs_SydaniaOrderCarInfoService.UpdateFs_SydaniaOrderCarInfo(id, sydania, fs_Car, isLook, transact);
        }
        #endregion
        
        #region DeleteFs_SydaniaOrderCarInfoById

        public static int DeleteFs_SydaniaOrderCarInfoById(int id)
        {
            return fs_SydaniaOrderCarInfoService.DeleteFs_SydaniaOrderCarInfoById(id);
        }
        #endregion

        #region DeleteFs_SydaniaOrderCarInfo

        /// <summary>
        /// Deletes every order for this sydania value.
        /// </summary>
        public static int DeleteFs_SydaniaOrderCarInfoBySydaniaUserInfo(int sydania)
        {
            return fs_SydaniaOrderCarInfoService.DeleteFs_SydaniaOrderCarInfoBySydaniaUserInfo(sydania);
        }
        /// <summary>
        /// Filters on fs_Car alone, whatever the sydania and transact values of the matched
        /// records.
        /// </summary>
        public static int DeleteFs_SydaniaOrderCarInfoByFs_CarInfo(int fs_Car)
        {
            return fs_SydaniaOrderCarInfoService.DeleteFs_SydaniaOrderCarInfoByFs_CarInfo(fs_Car);
        }
        /// <summary>
        /// As with the other two delete-by methods, the int result is returned without inspection,
        /// so callers must check it themselves.
        /// </summary>
        public static int DeleteFs_SydaniaOrderCarInfoByTransactInfo(int transact)
        {
            return fs_SydaniaOrderCarInfoService.DeleteFs_SydaniaOrderCarInfoByTransactInfo(transact);
        }
        #endregion

        #region GetFs_SydaniaOrderCarInfoById

        public static Model.Fs_SydaniaOrderCarInfo GetFs_SydaniaOrderCarInfoById(int id)
        {
	        return fs_SydaniaOrderCarInfoService.GetFs_SydaniaOrderCarInfoById(id);
        }
        #endregion

        #region GetFs_SydaniaOrderCarInfo

        /// <summary>
        /// Uses the same sydania filter as DeleteFs_SydaniaOrderCarInfoBySydaniaUserInfo, so
        /// calling this first shows which records that delete would remove.
        /// </summary>
        public static System.Collections.Generic.IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoBySydaniaUserInfo(int sydania)
        {
	        return fs_SydaniaOrderCarInfoService.GetFs_SydaniaOrderCarInfoBySydaniaUserInfo(sydania);
        }
        public static System.Collections.Generic.IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoByFs_CarInfo(int fs_Car)
        {
	        return fs_SydaniaOrderCarInfoService.GetFs_SydaniaOrderCarInfoByFs_CarInfo(fs_Car);
        }
        public static System.Collections.Generic.IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoByTransactInfo(int transact)
        {
	        return fs_SydaniaOrderCarInfoService.GetFs_SydaniaOrderCarInfoByTransactInfo(transact);
        }
        #endregion

        #region GetFs_SydaniaOrderCarInfo
        public static System.Collections.Generic.IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfos()
        {
            return fs_SydaniaOrderCarInfoService.GetFs_SydaniaOrderCarInfos();
        }


        /// <summary>
        /// The paging arguments are forwarded unchecked, and count is filled in by the service call
        /// before returning.
        /// </summary>
        public static System.Collections.Generic.IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return fs_SydaniaOrderCarInfoService.GetFs_SydaniaOrderCarInfoByPages(pageIndex, pageSize, out count);
        }
        public static System.Collections.Generic.IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoBySorted(Model.Fs_SydaniaOrderCarInfoFields fs_SydaniaOrderCarInfoFields)
        {
            return fs_SydaniaOrderCarInfoService.GetFs_SydaniaOrderCarInfoBySorted(fs_SydaniaOrderCarInfoFields);
        }
        public static System.Collections.Generic.IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoBySortedAndOrder(Model.Fs_SydaniaOrderCarInfoFields fs_SydaniaOrderCarInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return fs_SydaniaOrderCarInfoService.GetFs_SydaniaOrderCarInfoBySortedAndOrder(fs_SydaniaOrderCarInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
