/*
 * Exposes Sq_tieba records through static methods that hand each call to a data-access service
 * built once from a factory. A record has a name, a click count, an int cheyou key and a DateTime.
 * Records can be fetched, updated or deleted by id, listed or deleted by cheyou, and read as a
 * full list, by page or sorted. Results are returned unchanged.
 */
namespace BLL
{
     public class Sq_tiebaManager
    {     
        /// <summary>
        /// Initialized before the service field, which depends on it; static initializers run in
        /// textual order.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory(); 
        
        /// <summary>
        /// Single shared instance used by every method below.
        /// </summary>
        private static IDAL.ISq_tiebaService sq_tiebaService = factory.CreateSq_tiebaService();
        

        #region AddSq_tieba

        public static Model.Sq_tieba AddSq_tieba(Model.Sq_tieba sq_tieba)
        {
	        return sq_tiebaService.AddSq_tieba(sq_tieba);
        }
        
        /// <summary>
        /// tiebaclick and cheyou are adjacent ints, so their order must be kept. tiebadata is a
        /// DateTime passed through with no change to its kind or time zone.
        /// </summary>
        public static Model.Sq_tieba AddSq_tieba(string tiebaname, int tiebaclick, int cheyou, System.DateTime tiebadata)
	    {
            return sq_tiebaService.AddSq_tieba(tiebaname, tiebaclick, cheyou, tiebadata);
        }
        #endregion

        #region UpdateSq_tieba

        public static int UpdateSq_tieba(Model.Sq_tieba sq_tieba)
        {
	        return sq_tiebaService.UpdateSq_tieba(sq_tieba);
        }

        public static int UpdateSq_tieba(int id, string tiebaname, int tiebaclick, int cheyou, System.DateTime tiebadata)
	    {
            return sq_tiebaService.UpdateSq_tieba(id, tiebaname, tiebaclick, cheyou, tiebadata);
        }
        #endregion
        
        #region DeleteSq_tiebaById

        public static int DeleteSq_tiebaById(int id)
        {
            return sq_tiebaService.DeleteSq_tiebaById(id);
        }
        #endregion

        #region DeleteSq_tieba

        /// <summary>
        /// The value filtered on is cheyou, under the method name SydaniaUserInfo;
        /// GetSq_tiebaBySydaniaUserInfo takes the same cheyou value.
        /// </summary>
        public static int DeleteSq_tiebaBySydaniaUserInfo(int cheyou)
        {
            return sq_tiebaService.DeleteSq_tiebaBySydaniaUserInfo(cheyou);
        }
        #endregion

        #region GetSq_tiebaById

        public static Model.Sq_tieba GetSq_tiebaById(int id)
        {
	        return sq_tiebaService.GetSq_tiebaById(id);
        }
        #endregion

        #region GetSq_tieba

        public static System.Collections.Generic.IList<Model.Sq_tieba> GetSq_tiebaBySydaniaUserInfo(int cheyou)
        {
	        return sq_tiebaService.GetSq_tiebaBySydaniaUserInfo(cheyou);
        }
        #endregion

        #region GetSq_tieba
        public static System.Collections.Generic.IList<Model.Sq_tieba> GetSq_tiebas()
        {
            return sq_tiebaService.GetSq_tiebas();
        }


        /// <summary>
        /// The paging values are forwarded unchecked, and count comes back from the service.
        /// </summary>
        public static System.Collections.Generic.IList<Model.Sq_tieba> GetSq_tiebaByPages(int pageIndex, int pageSize, out int count)
        {
            return sq_tiebaService.GetSq_tiebaByPages(pageIndex, pageSize, out count);
        }
        public static System.Collections.Generic.IList<Model.Sq_tieba> GetSq_tiebaBySorted(Model.Sq_tiebaFields sq_tiebaFields)
        {
            return sq_tiebaService.GetSq_tiebaBySorted(sq_tiebaFields);
        }
        public static System.Collections.Generic.IList<Model.Sq_tieba> GetSq_tiebaBySortedAndOrder(Model.Sq_tiebaFields sq_tiebaFields, Model.SortOrderEnum sortOrderEnum)
        {
            return sq_tiebaService.GetSq_tiebaBySortedAndOrder(sq_tiebaFields, sortOrderEnum);
        }
        #endregion
    }
}
