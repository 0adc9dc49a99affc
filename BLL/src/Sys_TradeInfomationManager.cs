/*
 * Forwards Sys_TradeInfomation operations (a title, content text and an apply time) to a
 * data-access service created once from a factory and held statically. Records are reached only by
 * id, as a whole list, by page, or sorted by a field with an optional direction; this class offers
 * no other filter. Each method returns the service's result unchanged and does not catch
 * exceptions.
 */
namespace BLL
{
     public class Sys_TradeInfomationManager
    {     
        /// <summary>
        /// Must be initialized before the service field that calls it; static initializers run in
        /// textual order.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory(); 
        
        /// <summary>
        /// Shared by every method of the class and created only once.
        /// </summary>
        private static IDAL.ISys_TradeInfomationService sys_TradeInfomationService = factory.CreateSys_TradeInfomationService();
        

        #region AddSys_TradeInfomation

        public static Model.Sys_TradeInfomation AddSys_TradeInfomation(Model.Sys_TradeInfomation sys_TradeInfomation)
        {
	        return sys_TradeInfomationService.AddSys_TradeInfomation(sys_TradeInfomation);
        }
        
        /// <summary>
        /// applyTime is forwarded exactly as given; no default such as the current time is filled
        /// in at this level.
        /// </summary>
        public static Model.Sys_TradeInfomation AddSys_TradeInfomation(string title, string content, System.DateTime applyTime)
	    {
            return sys_TradeInfomationService.AddSys_TradeInfomation(title, content, applyTime);
        }
        #endregion

        #region UpdateSys_TradeInfomation

        public static int UpdateSys_TradeInfomation(Model.Sys_TradeInfomation sys_TradeInfomation)
        {
	        return sys_TradeInfomationService.UpdateSys_TradeInfomation(sys_TradeInfomation);
        }

        public static int UpdateSys_TradeInfomation(int id, string title, string content, System.DateTime applyTime)
	    {
            return sys_TradeInfomationService.UpdateSys_TradeInfomation(id, title, content, applyTime);
        }
        #endregion
        
        #region DeleteSys_TradeInfomationById

        /// <summary>
        /// With no filtered delete in this class, removing several records takes one call per id,
        /// each returning its own int.
        /// </summary>
        public static int DeleteSys_TradeInfomationById(int id)
        {
            return sys_TradeInfomationService.DeleteSys_TradeInfomationById(id);
        }
        #endregion

        #region DeleteSys_TradeInfomation

        #endregion

        #region GetSys_TradeInfomationById

        public static Model.Sys_TradeInfomation GetSys_TradeInfomationById(int id)
        {
	        return sys_TradeInfomationService.GetSys_TradeInfomationById(id);
        }
        #endregion

        #region GetSys_TradeInfomation

        #endregion

        #region GetSys_TradeInfomation
        public static System.Collections.Generic.IList<Model.Sys_TradeInfomation> GetSys_TradeInfomations()
        {
            return sys_TradeInfomationService.GetSys_TradeInfomations();
        }


        /// <summary>
        /// pageIndex and pageSize pass through unchecked; count is assigned by the service before
        /// return.
        /// </summary>
        public static System.Collections.Generic.IList<Model.Sys_TradeInfomation> GetSys_TradeInfomationByPages(int pageIndex, int pageSize, out int count)
        {
            return sys_TradeInfomationService.GetSys_TradeInfomationByPages(pageIndex, pageSize, out count);
        }
        public static System.Collections.Generic.IList<Model.Sys_TradeInfomation> GetSys_TradeInfomationBySorted(Model.Sys_TradeInfomationFields sys_TradeInfomationFields)
        {
            return sys_TradeInfomationService.GetSys_TradeInfomationBySorted(sys_TradeInfomationFields);
        }
        /// <summary>
        /// Both the sort field and the direction are forwarded to the service.
        /// </summary>
        public static System.Collections.Generic.IList<Model.Sys_TradeInfomation> GetSys_TradeInfomationBySortedAndOrder(Model.Sys_TradeInfomationFields sys_TradeInfomationFields, Model.SortOrderEnum sortOrderEnum)
        {
            return sys_TradeInfomationService.GetSys_TradeInfomationBySortedAndOrder(sys_TradeInfomationFields, sortOrderEnum);
        }
        #endregion
    }
}
