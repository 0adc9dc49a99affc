/*
 * Hands Sys_ProductOrder create, update, delete and query calls to one data-access service
 * obtained from a factory when the class is first used. Each order refers to a sysProduct and a
 * mo_Admin by int, and each of these has its own list-by and delete-by method. Orders can also be
 * reached by id, and read as a full list, a page with an out total, or a sorted list. Returned
 * values and exceptions come from the service unchanged.
 */
namespace BLL
{
     public class Sys_ProductOrderManager
    {     
        /// <summary>
        /// Kept above the service field so that it is set first; static initializers run top to
        /// bottom.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory(); 
        
        /// <summary>
        /// One instance, created once and shared by all methods here.
        /// </summary>
        private static IDAL.ISys_ProductOrderService sys_ProductOrderService = factory.CreateSys_ProductOrderService();
        

        #region AddSys_ProductOrder

        public static Model.Sys_ProductOrder AddSys_ProductOrder(Model.Sys_ProductOrder sys_ProductOrder)
        {
	        return sys_ProductOrderService.AddSys_ProductOrder(sys_ProductOrder);
        }
        
        /// <summary>
        /// Eleven values go on in declared order. province and city are strings here, unlike the
        /// int province and city in the branch and Jyz classes. The final count is a field value,
        /// unrelated to the out count of GetSys_ProductOrderByPages.
        /// </summary>
        public static Model.Sys_ProductOrder AddSys_ProductOrder(int sysProduct, string linkMen, string linkTel, string province, string city, string address, string remark, bool isTransact, int mo_Admin, string listNum, int count)
	    {
            return sys_ProductOrderService.AddSys_ProductOrder(sysProduct, linkMen, linkTel, province, city, address, remark, isTransact, mo_Admin, listNum, count);
        }
        #endregion

        #region UpdateSys_ProductOrder

        public static int UpdateSys_ProductOrder(Model.Sys_ProductOrder sys_ProductOrder)
        {
	        return sys_ProductOrderService.UpdateSys_ProductOrder(sys_ProductOrder);
        }

        /// <summary>
        /// id selects the order; the rest follow the add overload's order.
        /// </summary>
        public static int UpdateSys_ProductOrder(int id, int sysProduct, string linkMen, string linkTel, string province, string city, string address, string remark, bool isTransact, int mo_Admin, string listNum, int count)
	    {
            return sys_ProductOrderService.UpdateSys_ProductOrder(id, sysProduct, linkMen, linkTel, province, city, address, remark, isTransact, mo_Admin, listNum, count);
        }
        #endregion
        
        #region DeleteSys_ProductOrderById

        public static int DeleteSys_ProductOrderById(int id)
        {
            return sys_ProductOrderService.DeleteSys_ProductOrderById(id);
        }
        #endregion

        #region DeleteSys_ProductOrder

        /// <summary>
        /// The key filtered here is sysProduct, under the name Sys_Hot_ProductInfo; the list method
        /// with the same suffix takes the same value.
        /// </summary>
        public static int DeleteSys_ProductOrderBySys_Hot_ProductInfo(int sysProduct)
        {
            return sys_ProductOrderService.DeleteSys_ProductOrderBySys_Hot_ProductInfo(sysProduct);
        }
        /// <summary>
        /// Filters on mo_Admin alone, whatever the sysProduct of the matched orders.
        /// </summary>
        public static int DeleteSys_ProductOrderByMo_AdminInfo(int mo_Admin)
        {
            return sys_ProductOrderService.DeleteSys_ProductOrderByMo_AdminInfo(mo_Admin);
        }
        #endregion

        #region GetSys_ProductOrderById

        public static Model.Sys_ProductOrder GetSys_ProductOrderById(int id)
        {
	        return sys_ProductOrderService.GetSys_ProductOrderById(id);
        }
        #endregion

        #region GetSys_ProductOrder

        public static System.Collections.Generic.IList<Model.Sys_ProductOrder> GetSys_ProductOrderBySys_Hot_ProductInfo(int sysProduct)
        {
	        return sys_ProductOrderService.GetSys_ProductOrderBySys_Hot_ProductInfo(sysProduct);
        }
        public static System.Collections.Generic.IList<Model.Sys_ProductOrder> GetSys_ProductOrderByMo_AdminInfo(int mo_Admin)
        {
	        return sys_ProductOrderService.GetSys_ProductOrderByMo_AdminInfo(mo_Admin);
        }
        #endregion

        #region GetSys_ProductOrder
        public static System.Collections.Generic.IList<Model.Sys_ProductOrder> GetSys_ProductOrders()
        {
            return sys_ProductOrderService.GetSys_ProductOrders();
        }


        /// <summary>
        /// The paging arguments are not checked here, and count is set by the service.
        /// </summary>
        public static System.Collections.Generic.IList<Model.Sys_ProductOrder> GetSys_ProductOrderByPages(int pageIndex, int pageSize, out int count)
        {
            return sys_ProductOrderService.GetSys_ProductOrderByPages(pageIndex, pageSize, out count);
        }
        public static System.Collections.Generic.IList<Model.Sys_ProductOrder> GetSys_ProductOrderBySorted(Model.Sys_ProductOrderFields sys_ProductOrderFields)
        {
            return sys_ProductOrderService.GetSys_ProductOrderBySorted(sys_ProductOrderFields);
        }
        public static System.Collections.Generic.IList<Model.Sys_ProductOrder> GetSys_ProductOrderBySortedAndOrder(Model.Sys_ProductOrderFields sys_ProductOrderFields, Model.SortOrderEnum sortOrderEnum)
        {
            return sys_ProductOrderService.GetSys_ProductOrderBySortedAndOrder(sys_ProductOrderFields, sortOrderEnum);
        }
        #endregion
    }
}
