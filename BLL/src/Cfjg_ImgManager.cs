/*
 * Exposes Cfjg_Img records through static methods that pass their arguments unchanged to one
 * data-access service and return its result untouched. The service comes from a factory that is
 * set up once, when the class is first used, so every call shares the same service instance. No
 * validation, caching or transaction handling happens at this level, and any exception the service
 * throws reaches the caller as is.
 */
namespace BLL
{
     public class Cfjg_ImgManager
    {     
        /// <summary>
        /// This field must stay above the service field, because static initializers run in textual
        /// order. If it came second it would still be null when the service is created, and the
        /// type would then throw TypeInitializationException on every use.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory(); 
        
        private static IDAL.ICfjg_ImgService cfjg_ImgService = factory.CreateCfjg_ImgService();
        

        #region AddCfjg_Img

        public static Model.Cfjg_Img AddCfjg_Img(Model.Cfjg_Img cfjg_Img)
        {
	        return cfjg_ImgService.AddCfjg_Img(cfjg_Img);
        }
        
        /// <summary>
        /// The cfjg argument is the same value that GetCfjg_ImgByCfjgUserInfo and
        /// DeleteCfjg_ImgByCfjgUserInfo filter on, so a record added with cfjg 5 is found and
        /// removed by those calls with 5.
        /// </summary>
        public static Model.Cfjg_Img AddCfjg_Img(int cfjg, string imgUrl, string intro)
	    {
            return cfjg_ImgService.AddCfjg_Img(cfjg, imgUrl, intro);
        }
        #endregion

        #region UpdateCfjg_Img

        public static int UpdateCfjg_Img(Model.Cfjg_Img cfjg_Img)
        {
	        return cfjg_ImgService.UpdateCfjg_Img(cfjg_Img);
        }

        public static int UpdateCfjg_Img(int id, int cfjg, string imgUrl, string intro)
	    {
            return cfjg_ImgService.UpdateCfjg_Img(id, cfjg, imgUrl, intro);
        }
        #endregion
        
        #region DeleteCfjg_ImgById

        public static int DeleteCfjg_ImgById(int id)
        {
            return cfjg_ImgService.DeleteCfjg_ImgById(id);
        }
        #endregion

        #region DeleteCfjg_Img

        public static int DeleteCfjg_ImgByCfjgUserInfo(int cfjg)
        {
            return cfjg_ImgService.DeleteCfjg_ImgByCfjgUserInfo(cfjg);
        }
        #endregion

        #region GetCfjg_ImgById

        public static Model.Cfjg_Img GetCfjg_ImgById(int id)
        {
	        return cfjg_ImgService.GetCfjg_ImgById(id);
        }
        #endregion

        #region GetCfjg_Img

        public static System.Collections.Generic.IList<Model.Cfjg_Img> GetCfjg_ImgByCfjgUserInfo(int cfjg)
        {
	        return cfjg_ImgService.GetCfjg_ImgByCfjgUserInfo(cfjg);
        }
        #endregion

        #region GetCfjg_Img
        public static System.Collections.Generic.IList<Model.Cfjg_Img> GetCfjg_Imgs()
        {
            return cfjg_ImgService.GetCfjg_Imgs();
        }


        public static System.Collections.Generic.IList<Model.Cfjg_Img> GetCfjg_ImgByPages(int pageIndex, int pageSize, out int count)
        {
            return cfjg_ImgService.GetCfjg_ImgByPages(pageIndex, pageSize, out count);
        }
        public static System.Collections.Generic.IList<Model.Cfjg_Img> GetCfjg_ImgBySorted(Model.Cfjg_ImgFields cfjg_ImgFields)
        {
            return cfjg_ImgService.GetCfjg_ImgBySorted(cfjg_ImgFields);
        }
        public static System.Collections.Generic.IList<Model.Cfjg_Img> GetCfjg_ImgBySortedAndOrder(Model.Cfjg_ImgFields cfjg_ImgFields, Model.SortOrderEnum sortOrderEnum)
        {
            return cfjg_ImgService.GetCfjg_ImgBySortedAndOrder(cfjg_ImgFields, sortOrderEnum);
        }
        #endregion
    }
}
