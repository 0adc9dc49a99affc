/*
 * Routes UsedCarImgInfo operations to a single data-access service obtained from a factory the
 * first time the class is used. Each image record holds a URL, intro text and two int keys,
 * zalvetro_UsedCar and zalvetro, and both keys have matching list-by and delete-by methods.
 * Id-based get, update and delete, plus full, paged and sorted reads, complete the set. All
 * results come straight from the service, unmodified.
 */
namespace BLL
{
     /// <summary>
     /// Used-car images, filtered either by car (zalvetro_UsedCar) or by zalvetro.
     /// </summary>
     public class UsedCarImgInfoManager
    {     
        /// <summary>
        /// Placed before the service field because static initializers run in order. If this came
        /// second, the service field would call a null factory and the type would fail to
        /// initialize.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory(); 
        
        /// <summary>
        /// Created once and shared by all calls.
        /// </summary>
        private static IDAL.IUsedCarImgInfoService usedCarImgInfoService = factory.CreateUsedCarImgInfoService();
        

        #region AddUsedCarImgInfo

        public static Model.UsedCarImgInfo AddUsedCarImgInfo(Model.UsedCarImgInfo usedCarImgInfo)
        {
	        return usedCarImgInfoService.AddUsedCarImgInfo(usedCarImgInfo);
        }
        
        /// <summary>
        /// zalvetro_UsedCar and zalvetro are not checked against each other here.
        /// </summary>
        public static Model.UsedCarImgInfo AddUsedCarImgInfo(string imgUrl, string intro, int zalvetro_UsedCar, int zalvetro)
	    {
            return usedCarImgInfoService.AddUsedCarImgInfo(imgUrl, intro, zalvetro_UsedCar, zalvetro);
        }
        #endregion

        #region UpdateUsedCarImgInfo

        /// <summary>
        /// The int result is returned unchanged from the service.
        /// </summary>
        public static int UpdateUsedCarImgInfo(Model.UsedCarImgInfo usedCarImgInfo)
        {
	        return usedCarImgInfoService.UpdateUsedCarImgInfo(usedCarImgInfo);
        }

        /// <summary>
        /// id picks the record; the other values follow the order of the four-argument add
        /// overload, with the two int keys last.
        /// </summary>
        public static int UpdateUsedCarImgInfo(int id, string imgUrl, string intro, int zalvetro_UsedCar, int zalvetro)
	    {
            return usedCarImgInfoService.UpdateUsedCarImgInfo(id, imgUrl, intro, zalvetro_UsedCar, zalvetro);
        }
        #endregion
        
        #region DeleteUsedCarImgInfoById

        public static int DeleteUsedCarImgInfoById(int id)
        {
            return usedCarImgInfoService.DeleteUsedCarImgInfoById(id);
        }
        #endregion

        #region DeleteUsedCarImgInfo

        /// <summary>
        /// Deletes all images for this zalvetro_UsedCar value.
        /// </summary>
        public static int DeleteUsedCarImgInfoByUsedCarInfo(int zalvetro_UsedCar)
        {
            return usedCarImgInfoService.DeleteUsedCarImgInfoByUsedCarInfo(zalvetro_UsedCar);
        }
        /// <summary>
        /// Deletes all images for this zalvetro value, across all of its cars.
        /// </summary>
        public static int DeleteUsedCarImgInfoByZalvetroUserInfo(int zalvetro)
        {
            return usedCarImgInfoService.DeleteUsedCarImgInfoByZalvetroUserInfo(zalvetro);
        }
        #endregion

        #region GetUsedCarImgInfoById

        public static Model.UsedCarImgInfo GetUsedCarImgInfoById(int id)
        {
	        return usedCarImgInfoService.GetUsedCarImgInfoById(id);
        }
        #endregion

        #region GetUsedCarImgInfo

        /// <summary>
        /// Uses the same zalvetro_UsedCar filter as DeleteUsedCarImgInfoByUsedCarInfo, so it lists
        /// what that delete targets.
        /// </summary>
        public static System.Collections.Generic.IList<Model.UsedCarImgInfo> GetUsedCarImgInfoByUsedCarInfo(int zalvetro_UsedCar)
        {
	        return usedCarImgInfoService.GetUsedCarImgInfoByUsedCarInfo(zalvetro_UsedCar);
        }
        /// <summary>
        /// Uses the same zalvetro filter as DeleteUsedCarImgInfoByZalvetroUserInfo.
        /// </summary>
        public static System.Collections.Generic.IList<Model.UsedCarImgInfo> GetUsedCarImgInfoByZalvetroUserInfo(int zalvetro)
        {
	        return usedCarImgInfoService.GetUsedCarImgInfoByZalvetroUserInfo(zalvetro);
        }
        #endregion

        #region GetUsedCarImgInfo
        public static System.Collections.Generic.IList<Model.UsedCarImgInfo> GetUsedCarImgInfos()
        {
            return usedCarImgInfoService.GetUsedCarImgInfos();
        }


        /// <summary>
        /// The paging arguments are forwarded without checks, and count is set by the service call.
        /// </summary>
        public static System.Collections.Generic.IList<Model.UsedCarImgInfo> GetUsedCarImgInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return usedCarImgInfoService.GetUsedCarImgInfoByPages(pageIndex, pageSize, out count);
        }
        public static System.Collections.Generic.IList<Model.UsedCarImgInfo> GetUsedCarImgInfoBySorted(Model.UsedCarImgInfoFields usedCarImgInfoFields)
        {
            return usedCarImgInfoService.GetUsedCarImgInfoBySorted(usedCarImgInfoFields);
        }
        public static System.Collections.Generic.IList<Model.UsedCarImgInfo> GetUsedCarImgInfoBySortedAndOrder(Model.UsedCarImgInfoFields usedCarImgInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return usedCarImgInfoService.GetUsedCarImgInfoBySortedAndOrder(usedCarImgInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
